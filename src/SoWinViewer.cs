/*
 * Wraps a native viewer. Most methods take the native pointer from m_HandleContainer and forward
 * one call, turning bools into 1 or 0, enums into ints and nonzero results into true. Managed
 * callbacks are kept in delegate fields and two hashtables, and the internal Invoke methods fan
 * each event out to them. Native events are routed through fixed marshal functions that receive
 * the pointer of the weak GCHandle in m_weakReference as user data. Disposal unregisters the
 * native start and finish callbacks, releases that handle, and frees the strong handle that keeps
 * the current stereo view type alive.
 */
namespace CYNOVIA.Inventor.Win.Viewers
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using CYNOVIA.Inventor.Components.Stereo;
    using CYNOVIA.Inventor.Nodes;

    public partial class SoWinViewer : SoWinRenderArea, SoStereoViewer
    {
        #region  [ Fields ]

        /// <summary>
        /// A strong GCHandle on the object last passed to SetStereoViewType, so the managed stereo
        /// wrapper stays alive while it is the viewer's stereo type. It is freed when replaced and
        /// in DisposeInternal.
        /// </summary>
        private GCHandle m_setStereoViewType_stereo_StrongReference;

        /// <summary>
        /// Multicast delegates for the plain start and finish callbacks; null means none. The
        /// fields are public, so assigning one directly replaces every delegate added through
        /// AddStartCallback(ViewerCB) or AddFinishCallback(ViewerCB).
        /// </summary>
        public ViewerCB startCB;

        public ViewerCB finishCB;

        /// <summary>
        /// For fps, decimation percentage and camera change, each setter nulls the other form, so
        /// through the setters at most one of the plain or user-data delegate is set. The matching
        /// user data is stored alongside.
        /// </summary>
        protected FramePerSecondCB fpsCB;

        protected FramePerSecondUserDataCB fpsUserDataCB;

        protected object fpsUserData;

        protected DecimationPercentageCB dpCB;

        protected DecimationPercentageUserDataCB dpUserDataCB;

        protected object dpUserData;

        protected CameraTypeChangeCB camCB;

        protected CameraTypeChangeUserDataCB camUserDataCB;

        protected object camUserData;

        /// <summary>
        /// A weak handle to this viewer whose pointer is the native callbacks' user data.
        /// SoWinFullViewer.CommonConstructor allocates it and SoWinViewerDispose frees it. While it
        /// is unallocated, NativeUserData hands null to native code.
        /// </summary>
        protected GCHandle m_weakReference;

        /// <summary>
        /// Maps each ViewerUserDataCB to its ViewerUserDataCBData. Because the delegate is the key,
        /// a delegate can be registered once per table and is removed by the delegate alone,
        /// whatever user data it carried.
        /// </summary>
        protected Hashtable m_startCallbacksWithUserData;

        protected Hashtable m_finishCallbacksWithUserData;

        #endregion

        #region [ Class ViewerUserDataCBData ]

        /// <summary>
        /// Pairs a user-data start or finish callback with the object passed back to it on every
        /// invocation.
        /// </summary>
        protected class ViewerUserDataCBData
        {
            public ViewerUserDataCB cb;

            public object userData;
        }

        #endregion [ Class ViewerUserDataCBData ]

        #region [ Enum BufferTypes ]

        /// <summary>
        /// Passed to native code as ints by SetBufferingType; GetBufferingType casts the native
        /// value back without a range check.
        /// </summary>
        public enum BufferTypes
        {
            BUFFER_INTERACTIVE = 2,

            BUFFER_DOUBLE = 1,

            BUFFER_SINGLE = 0,
        }

        #endregion [ Enum BufferTypes ]

        #region [ Class CameraTypeChangeCB ]

        public delegate void CameraTypeChangeCB(SoCamera camera, SoWinViewer viewer);
        #endregion [ Class CameraTypeChangeCB ]

        #region [ Class CameraTypeChangeUserDataCB ]

        public delegate void CameraTypeChangeUserDataCB(
            SoCamera camera, SoWinViewer viewer, object userData);
        #endregion [ Class CameraTypeChangeUserDataCB ]

        #region [ Enum CursorStyles ]

        public enum CursorStyles
        {
            SHADOW = 2,

            XOR = 1,

            CLASSIC = 0,
        }

        #endregion [ Enum CursorStyles ]

        #region [ Class DecimationPercentageCB ]

        public delegate void DecimationPercentageCB(float percentage, SoWinViewer viewer);
        #endregion [ Class DecimationPercentageCB ]

        #region [ Class DecimationPercentageUserDataCB ]

        public delegate void DecimationPercentageUserDataCB(
            float percentage, SoWinViewer viewer, object userData);
        #endregion [ Class DecimationPercentageUserDataCB ]

        #region [ Enum DecimationStrategies ]

        /// <summary>
        /// Cast to int for SetDecimationStrategy and back for GetDecimationStrategy; a native value
        /// above 3 would come back as an unnamed member.
        /// </summary>
        public enum DecimationStrategies
        {
            FIXED_PERCENTAGE = 3,

            FRAMES_PER_SECOND = 2,

            FIXED_NUM_TRIANGLES = 1,

            NORMAL = 0,
        }

        #endregion [ Enum DecimationStrategies ]

        #region [ Enum DrawStyles ]

        public enum DrawStyles
        {
            VIEW_SAME_AS_STILL = 9,

            VIEW_LOW_RES_POINT = 8,

            VIEW_LOW_RES_LINE = 7,

            VIEW_BBOX = 6,

            VIEW_POINT = 5,

            VIEW_LINE = 4,

            VIEW_LOW_COMPLEXITY = 3,

            VIEW_NO_TEXTURE = 2,

            VIEW_HIDDEN_LINE = 1,

            VIEW_AS_IS = 0,
        }

        #endregion [ Enum DrawStyles ]

        #region [ Enum DrawTypes ]

        /// <summary>
        /// Chooses which of the two draw styles SetDrawStyle and GetDrawStyle act on.
        /// </summary>
        public enum DrawTypes
        {
            INTERACTIVE = 1,

            STILL = 0,
        }

        #endregion [ Enum DrawTypes ]

        #region [ Class FramePerSecondCB ]

        public delegate void FramePerSecondCB(float fps, SoWinViewer viewer);
        #endregion [ Class FramePerSecondCB ]

        #region [ Class FramePerSecondUserDataCB ]

        public delegate void FramePerSecondUserDataCB(float fps, SoWinViewer viewer, object userData);
        #endregion [ Class FramePerSecondUserDataCB ]

        #region [ Enum Types ]

        public enum Types
        {
            EDITOR = 1,

            BROWSER = 0,
        }

        #endregion [ Enum Types ]

        #region [ Class ViewerCB ]

        /// <summary>
        /// Signature of the plain start and finish callbacks; ViewerUserDataCB adds the object
        /// supplied at registration.
        /// </summary>
        public delegate void ViewerCB(SoWinViewer viewer);
        #endregion [ Class ViewerCB ]

        #region [ Class ViewerUserDataCB ]

        public delegate void ViewerUserDataCB(SoWinViewer viewer, object userData);
        #endregion [ Class ViewerUserDataCB ]

        #region  [ Methods ]

        #region  [ Overrides ]

        protected override void DisposeInternal(
            [MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // m_hasDispose guards the viewer-specific teardown, so the stereo handle and weak
            // handle are not released twice. base.DisposeInternal runs in either case, after the
            // viewer's own teardown.
            if (!m_hasDispose)
            {
                #region  [ Free slots: strong references ]

                // The IsAllocated check matters because GCHandle.Free on an unallocated handle
                // throws InvalidOperationException.
                if (m_setStereoViewType_stereo_StrongReference.IsAllocated)
                {
                    m_setStereoViewType_stereo_StrongReference.Free();
                }
                #endregion

                SoWinViewerDispose(disposingManaged);
            }

            base.DisposeInternal(disposingManaged);
        }
        #endregion

        #region  [ InitializeManagedFields ]

        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        #endregion  [ InitializeManagedFields ]

        #region [ SoWinViewer ]

        /// <summary>
        /// Runs from the constructor. It creates the two hashtables that the user-data Add, Remove
        /// and Invoke methods rely on, and clears the fps, decimation and camera callback fields.
        /// </summary>
        private void ExtraConstructor()
        {
            m_startCallbacksWithUserData = new Hashtable();
            m_finishCallbacksWithUserData = new Hashtable();
            #region [ Native Callback Init ]

            fpsCB = null;
            fpsUserDataCB = null;
            fpsUserData = null;

            dpCB = null;
            dpUserDataCB = null;
            dpUserData = null;

            camCB = null;
            camUserDataCB = null;
            camUserData = null;
            #endregion [ Native Callback Init ]
        }
        #endregion

        #region [ GetCurrentDecimationPercentage ]

        public unsafe float GetCurrentDecimationPercentage()
        {
            float retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = Module1.aihm((global::SoWinViewer*)obj.ToPointer());

            return retValue;
        }

        #endregion [ GetCurrentDecimationPercentage ]

        #region [ GetNumSamples ]

        public unsafe int GetNumSamples()
        {
            IntPtr obj = m_HandleContainer.Handle;
            return Module1.aigu((global::SoWinViewer*)obj.ToPointer());
        }

        #endregion [ GetNumSamples ]

        #region [ SetNumSamples ]

        public unsafe void SetNumSamples(int numFrames)
        {
            IntPtr obj = m_HandleContainer.Handle;
            // numFrames is passed on unchecked; the other numeric setters in this class likewise
            // leave range handling to native code.
            Module1.aihl((global::SoWinViewer*)obj.ToPointer(), numFrames);
        }

        #endregion [ SetNumSamples ]

        #region [ EnableMouseWheelDolly ]

        public unsafe void EnableMouseWheelDolly(
            [MarshalAs(UnmanagedType.U1)] bool onOff)
        {
            int iOnOff = (onOff == false ? 0 : 1);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aigv((global::SoWinViewer*)obj.ToPointer(), iOnOff);
        }

        #endregion [ EnableMouseWheelDolly ]

        #region [ GetGoalNumberOfTriangles ]

        public unsafe int GetGoalNumberOfTriangles()
        {

            IntPtr obj = m_HandleContainer.Handle;
            return Module1.aigp((global::SoWinViewer*)obj.ToPointer());
        }

        #endregion [ GetGoalNumberOfTriangles ]

        #region [ SetGoalFramesPerSecond ]

        public unsafe void SetGoalFramesPerSecond(float goal)
        {

            IntPtr obj = m_HandleContainer.Handle;
            Module1.aihi((global::SoWinViewer*)obj.ToPointer(), goal);
        }

        #endregion [ SetGoalFramesPerSecond ]

        #region [ SetGoalNumberOfTriangles ]

        public unsafe void SetGoalNumberOfTriangles(int goal)
        {

            IntPtr obj = m_HandleContainer.Handle;
            Module1.aihh((global::SoWinViewer*)obj.ToPointer(), goal);
        }

        #endregion [ SetGoalNumberOfTriangles ]

        #region [ SetDecimationStrategy ]

        public unsafe void SetDecimationStrategy(DecimationStrategies strategy)
        {

            IntPtr obj = m_HandleContainer.Handle;
            // The strategy is cast to int without validation.
            Module1.aihg((global::SoWinViewer*)obj.ToPointer(), (int)strategy);
        }

        #endregion [ SetDecimationStrategy ]

        #region [ GetDecimationStrategy ]

        public unsafe DecimationStrategies GetDecimationStrategy()
        {

            IntPtr obj = m_HandleContainer.Handle;
            return (DecimationStrategies)Module1.aigo((global::SoWinViewer*)obj.ToPointer());
        }

        #endregion [ GetDecimationStrategy ]

        #region [ GetGoalFramesPerSecond ]

        public unsafe float GetGoalFramesPerSecond()
        {
            float retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = Module1.aigq((global::SoWinViewer*)obj.ToPointer());

            return retValue;
        }

        #endregion [ GetGoalFramesPerSecond ]

        #region [ IsFullRenderingWhenStill ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsFullRenderingWhenStill()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aigs((global::SoWinViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsFullRenderingWhenStill ]

        #region [ IsStillNow ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsStillNow()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aigt((global::SoWinViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsStillNow ]

        #region [ EnableFullRenderingWhenStill ]

        public unsafe void EnableFullRenderingWhenStill(
            [MarshalAs(UnmanagedType.U1)] bool onOff)
        {
            int iOnOff = (onOff == false ? 0 : 1);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aihk((global::SoWinViewer*)obj.ToPointer(), iOnOff);
        }

        #endregion [ EnableFullRenderingWhenStill ]

        #region [ SetFixedPercentage ]

        public unsafe void SetFixedPercentage(float percent)
        {

            IntPtr obj = m_HandleContainer.Handle;
            Module1.aihj((global::SoWinViewer*)obj.ToPointer(), percent);
        }

        #endregion [ SetFixedPercentage ]

        #region [ GetFixedPercentage ]

        public unsafe float GetFixedPercentage()
        {
            float retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = Module1.aigr((global::SoWinViewer*)obj.ToPointer());

            return retValue;
        }

        #endregion [ GetFixedPercentage ]

        #region [ GetCursorStyle ]

        public unsafe CursorStyles GetCursorStyle()
        {

            IntPtr obj = m_HandleContainer.Handle;
            return (CursorStyles)Module1.aigw((global::SoWinViewer*)obj.ToPointer());
        }

        #endregion [ GetCursorStyle ]

        #region [ SetAutoClipTolerance ]

        public unsafe void SetAutoClipTolerance(float tolerance)
        {

            IntPtr obj = m_HandleContainer.Handle;
            Module1.aigx((global::SoWinViewer*)obj.ToPointer(), tolerance);
        }

        #endregion [ SetAutoClipTolerance ]

        #region [ GetAutoClipTolerance ]

        public unsafe float GetAutoClipTolerance()
        {
            float retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = Module1.aigy((global::SoWinViewer*)obj.ToPointer());

            return retValue;
        }

        #endregion [ GetAutoClipTolerance ]

        #region [ IsHeadlight ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsHeadlight()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aigd((global::SoWinViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsHeadlight ]

        #region [ SetHeadlight ]

        public unsafe void SetHeadlight(
            [MarshalAs(UnmanagedType.U1)] bool onOrOff)
        {
            int iOnOrOff = (onOrOff == false ? 0 : 1);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aigz((global::SoWinViewer*)obj.ToPointer(), iOnOrOff);
        }

        #endregion [ SetHeadlight ]

        #region [ SetDrawStyle ]

        public unsafe void SetDrawStyle(DrawTypes type, DrawStyles style)
        {

            IntPtr obj = m_HandleContainer.Handle;
            // Both enums go to native code as ints; type selects whether the still or the
            // interactive style is set.
            Module1.aiha((global::SoWinViewer*)obj.ToPointer(), (int)type, (int)style);
        }

        #endregion [ SetDrawStyle ]

        #region [ GetBufferingType ]

        public unsafe BufferTypes GetBufferingType()
        {

            IntPtr obj = m_HandleContainer.Handle;
            return (BufferTypes)Module1.aigf((global::SoWinViewer*)obj.ToPointer());
        }

        #endregion [ GetBufferingType ]

        #region [ GetDrawStyle ]

        public unsafe DrawStyles GetDrawStyle(DrawTypes type)
        {

            IntPtr obj = m_HandleContainer.Handle;
            // Reads the style for the given draw type; the native int is cast back without a range
            // check.
            return (DrawStyles)Module1.aihb((global::SoWinViewer*)obj.ToPointer(), (int)type);
        }

        #endregion [ GetDrawStyle ]

        #region [ SetBufferingType ]

        public unsafe void SetBufferingType(BufferTypes type)
        {

            IntPtr obj = m_HandleContainer.Handle;
            Module1.aihc((global::SoWinViewer*)obj.ToPointer(), (int)type);
        }

        #endregion [ SetBufferingType ]

        #region [ GetSeekTime ]

        public unsafe float GetSeekTime()
        {
            float retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = Module1.aign((global::SoWinViewer*)obj.ToPointer());

            return retValue;
        }

        #endregion [ GetSeekTime ]

        #region [ IsDetailSeek ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDetailSeek()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aigl((global::SoWinViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsDetailSeek ]

        #region [ SetSeekTime ]

        public unsafe void SetSeekTime(float seconds)
        {

            IntPtr obj = m_HandleContainer.Handle;
            Module1.aigm((global::SoWinViewer*)obj.ToPointer(), seconds);
        }

        #endregion [ SetSeekTime ]

        #region [ PasteView ]

        public unsafe void PasteView(SbTime eventTime)
        {
            Int64 iAuxSec_eventTime = 0;
            Int64 iAuxNsec_eventTime = 0;
            eventTime.GetValue(ref iAuxSec_eventTime, ref iAuxNsec_eventTime);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aihf((global::SoWinViewer*)obj.ToPointer(), iAuxSec_eventTime);
        }

        #endregion [ PasteView ]

        #region [ CopyView ]

        public unsafe void CopyView(SbTime eventTime)
        {
            Int64 iAuxSec_eventTime = 0;
            Int64 iAuxNsec_eventTime = 0;
            eventTime.GetValue(ref iAuxSec_eventTime, ref iAuxNsec_eventTime);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aihe((global::SoWinViewer*)obj.ToPointer(), iAuxSec_eventTime);
        }

        #endregion [ CopyView ]

        #region [ SetDetailSeek ]

        public unsafe void SetDetailSeek(
            [MarshalAs(UnmanagedType.U1)] bool onOrOff)
        {
            int iOnOrOff = (onOrOff == false ? 0 : 1);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aigk((global::SoWinViewer*)obj.ToPointer(), iOnOrOff);
        }

        #endregion [ SetDetailSeek ]

        #region [ IsCursorEnabled ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCursorEnabled()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aigi((global::SoWinViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsCursorEnabled ]

        #region [ IsDirectVizEnabled ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDirectVizEnabled()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aigh((global::SoWinViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsDirectVizEnabled ]

        #region [ IsViewing ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsViewing()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aigg((global::SoWinViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsViewing ]

        #region [ SetAutoClipping ]

        public unsafe void SetAutoClipping(
            [MarshalAs(UnmanagedType.U1)] bool onOrOff)
        {
            int iOnOrOff = (onOrOff == false ? 0 : 1);
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aihd((global::SoWinViewer*)obj.ToPointer(), iOnOrOff);
        }

        #endregion [ SetAutoClipping ]

        #region [ IsAutoClipping ]

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAutoClipping()
        {
            bool retValue;

            IntPtr obj = m_HandleContainer.Handle;
            retValue = (Module1.aigj((global::SoWinViewer*)obj.ToPointer()) != 0);

            return retValue;
        }

        #endregion [ IsAutoClipping ]

        /// <summary>
        /// The base constructor runs first with c. If ExtraConstructor throws, constructed stays
        /// false and ajys runs in the finally block before the exception propagates.
        /// </summary>
        protected internal SoWinViewer(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            bool constructed = false;

            try
            {
                ExtraConstructor();

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    ajys();
                }
            }
        }

        #region [ AddStartCallback ]

        /// <summary>
        /// Hashtable.Add throws ArgumentException if cb is already present and
        /// ArgumentNullException if cb is null. To change the userData of a registered delegate,
        /// remove it first, then add it again.
        /// </summary>
        public void AddStartCallback(ViewerUserDataCB cb, object userData)
        {
            ViewerUserDataCBData data = new ViewerUserDataCBData();
            data.cb = cb;
            data.userData = userData;

            m_startCallbacksWithUserData.Add(cb, data);
        }

        public void AddStartCallback(ViewerCB cb)
        {
            // Delegate.Combine accepts a null startCB and otherwise appends cb; adding the same
            // delegate twice makes it run twice per event.
            startCB = (ViewerCB)Delegate.Combine(startCB, cb);
        }
        #endregion [ AddStartCallback ]

        #region [ RemoveStartCallback ]

        public void RemoveStartCallback(ViewerUserDataCB cb)
        {
            // Hashtable.Remove ignores a delegate that is not present, so removing twice is
            // harmless.
            m_startCallbacksWithUserData.Remove(cb);
        }

        public void RemoveStartCallback(ViewerCB cb)
        {
            // Delegate.Remove takes out the last occurrence of cb, and startCB becomes null once
            // the list is empty.
            startCB = (ViewerCB)Delegate.Remove(startCB, cb);
        }
        #endregion [ RemoveStartCallback ]

        #region [ AddFinishCallback ]

        public void AddFinishCallback(ViewerUserDataCB cb, object userData)
        {
            ViewerUserDataCBData data = new ViewerUserDataCBData();
            data.cb = cb;
            data.userData = userData;

            // Same rules as the user-data AddStartCallback: a duplicate or null cb makes
            // Hashtable.Add throw.
            m_finishCallbacksWithUserData.Add(cb, data);
        }

        public void AddFinishCallback(ViewerCB cb)
        {
            finishCB = (ViewerCB)Delegate.Combine(finishCB, cb);
        }
        #endregion [ AddFinishCallback ]

        #region [ RemoveFinishCallback ]

        public void RemoveFinishCallback(ViewerUserDataCB cb)
        {
            m_finishCallbacksWithUserData.Remove(cb);
        }

        public void RemoveFinishCallback(ViewerCB cb)
        {
            // Same removal rules as RemoveStartCallback(ViewerCB), applied to finishCB.
            finishCB = (ViewerCB)Delegate.Remove(finishCB, cb);
        }
        #endregion [ RemoveFinishCallback ]

        #region [ SetFramesPerSecondCallback ]

        public void SetFramesPerSecondCallback(FramePerSecondUserDataCB cb, object userData)
        {
            // The expression reduces to cb == null. A null callback unregisters the native fps
            // callback; any other registers the marshal function with the weak-handle pointer as
            // user data. Clearing fpsCB makes InvokeFPSCallback reach this delegate.
            SetNativeFPSCallback((cb == null ? (byte)1 : (byte)0) != 0);
            fpsCB = null;

            fpsUserDataCB = cb;
            fpsUserData = userData;
        }

        public void SetFramesPerSecondCallback(FramePerSecondCB cb)
        {
            // Same native switching as the user-data overload; a plain callback also drops any
            // user-data callback and its data.
            SetNativeFPSCallback((cb == null ? (byte)1 : (byte)0) != 0);
            fpsCB = cb;

            fpsUserDataCB = null;
            fpsUserData = null;
        }
        #endregion [ SetFramesPerSecondCallback ]

        #region [ SetDecimationPercentageCallback ]

        public void SetDecimationPercentageCallback(DecimationPercentageUserDataCB cb,
            object userData)
        {
            // Same pattern as the fps setter: a null cb unregisters the native callback, and the
            // plain form is cleared so the user-data form runs.
            SetNativeDPCallback((cb == null ? (byte)1 : (byte)0) != 0);
            dpCB = null;

            dpUserDataCB = cb;
            dpUserData = userData;
        }

        public void SetDecimationPercentageCallback(DecimationPercentageCB cb)
        {
            SetNativeDPCallback((cb == null ? (byte)1 : (byte)0) != 0);
            dpCB = cb;

            dpUserDataCB = null;
            dpUserData = null;
        }
        #endregion [ SetDecimationPercentageCallback ]

        #region [ SetCameraTypeChangeCallback ]

        public void SetCameraTypeChangeCallback(CameraTypeChangeUserDataCB cb,
            object userData)
        {
            // Same pattern: a null cb unregisters the native camera-change callback, and a
            // non-null one registers it with the weak-handle pointer.
            SetNativeCameraChangeCallback((cb == null ? (byte)1 : (byte)0) != 0);
            camCB = null;

            camUserDataCB = cb;
            camUserData = userData;
        }

        public void SetCameraTypeChangeCallback(CameraTypeChangeCB cb)
        {
            SetNativeCameraChangeCallback((cb == null ? (byte)1 : (byte)0) != 0);
            camCB = cb;

            camUserDataCB = null;
            camUserData = null;
        }
        #endregion [ SetCameraTypeChangeCallback ]

        #region [ Invoke Callbacks ]

        #region [ InvokeStartCallbacks ]
        internal void InvokeStartCallbacks()
        {
            // Copying the delegate to a local avoids a null call if startCB is removed between the
            // check and the call. All plain callbacks run first, then the user-data ones in
            // Hashtable order, which is not insertion order.
            ViewerCB invocationList_1 = startCB;
            if (invocationList_1 != null)
            {
                invocationList_1(this);
            }

            // If a callback adds or removes a user-data start callback while this loop runs, the
            // hashtable changes and the next MoveNext throws InvalidOperationException.
            IEnumerator cbWithUserData = m_startCallbacksWithUserData.Values.GetEnumerator();
            if (cbWithUserData.MoveNext())
            {
                do
                {
                    ViewerUserDataCBData data = (ViewerUserDataCBData) cbWithUserData.Current;
                    data.cb(this, data.userData);
                }
                while (cbWithUserData.MoveNext());
            }
        }
        #endregion [ InvokeStartCallbacks ]

        #region [ InvokeFinishCallbacks ]
        internal void InvokeFinishCallbacks()
        {
            // Same order and rules as InvokeStartCallbacks, using finishCB and
            // m_finishCallbacksWithUserData.
            ViewerCB invocationList_2 = finishCB;
            if (invocationList_2 != null)
            {
                invocationList_2(this);
            }

            IEnumerator cbWithUserData = m_finishCallbacksWithUserData.Values.GetEnumerator();
            if (cbWithUserData.MoveNext())
            {
                do
                {
                    ViewerUserDataCBData data = (ViewerUserDataCBData) cbWithUserData.Current;
                    data.cb(this, data.userData);
                }
                while (cbWithUserData.MoveNext());
            }
        }
        #endregion [ InvokeFinishCallbacks ]

        #region [ InvokeFPSCallback ]

        internal void InvokeFPSCallback(float fps)
        {
            // The plain callback wins and returns early; the user-data form runs only when no
            // plain one is set. For example, after SetFramesPerSecondCallback(f, data), fpsCB is
            // null and f(fps, this, data) runs.
            FramePerSecondCB invocationList = fpsCB;
            if (invocationList != null)
            {
                invocationList(fps, this);
                return;
            }

            FramePerSecondUserDataCB cbWithUserData = fpsUserDataCB;
            if (cbWithUserData != null)
            {
                cbWithUserData(fps, this, fpsUserData);
            }
        }
        #endregion [ InvokeFPSCallback ]

        #region [ InvokeDPCallback ]

        internal void InvokeDPCallback(float percentage)
        {
            // Same precedence as InvokeFPSCallback: the plain decimation callback runs if set,
            // otherwise the user-data one runs with dpUserData.
            DecimationPercentageCB invocationList = dpCB;
            if (invocationList != null)
            {
                invocationList(percentage, this);
                return;
            }

            DecimationPercentageUserDataCB cbWithUserData = dpUserDataCB;
            if (cbWithUserData != null)
            {
                cbWithUserData(percentage, this, dpUserData);
            }
        }
        #endregion [ InvokeDPCallback ]

        #region [ InvokeCameraChangeCallback ]

        internal void InvokeCameraChangeCallback(SoCamera camera)
        {
            // Same precedence: camCB runs if set, otherwise camUserDataCB runs with camUserData.
            // camera may be null if the caller passes null.
            CameraTypeChangeCB invocationList = camCB;
            if (invocationList != null)
            {
                invocationList(camera, this);
                return;
            }

            CameraTypeChangeUserDataCB cbWithUserData = camUserDataCB;
            if (cbWithUserData != null)
            {
                cbWithUserData(camera, this, camUserData);
            }
        }
        #endregion  [ InvokeCameraChangeCallback ]

        #endregion [ Invoke Callbacks ]

        #region [ Native Callbacks ]

        // the native start/finish/fps/decimation/camera callbacks call back this viewer through its weak reference
        private unsafe void SoWinViewerDispose(
            [MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // There is nothing to undo without a weak handle. The native callbacks are removed
            // with the same function pointers and user data used to add them, and before the
            // handle is freed, so their user data still refers to a live handle while they are
            // removed.
            if (m_weakReference.IsAllocated)
            {
                IntPtr obj = m_HandleContainer.Handle;
                Module1.SoWinViewer_removeStartCallback((global::SoWinViewer*)obj.ToPointer(), (void*)(delegate*<void*, global::SoWinViewer*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_add_start_callback, GCHandle.ToIntPtr(m_weakReference).ToPointer());
                Module1.SoWinViewer_removeFinishCallback((global::SoWinViewer*)obj.ToPointer(), (void*)(delegate*<void*, global::SoWinViewer*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_add_finish_callback, GCHandle.ToIntPtr(m_weakReference).ToPointer());
                // The same lock as in CommonConstructor guards the manager's handle list. The
                // handle is removed from the manager before it is freed.
                lock (PanReferenceManager.Instance)
                {
                    PanReferenceManager.Instance.RemoveWeakReference(GCHandle.ToIntPtr(m_weakReference));
                    m_weakReference.Free();
                }
            }
        }

        private unsafe void* NativeUserData([MarshalAs(UnmanagedType.U1)] bool setNull)
        {
            // Returns null when unregistering or when no weak handle exists; otherwise the
            // handle's IntPtr, as the user data the marshal functions receive.
            return setNull || !m_weakReference.IsAllocated ? null : GCHandle.ToIntPtr(m_weakReference).ToPointer();
        }

        private unsafe void SetNativeFPSCallback([MarshalAs(UnmanagedType.U1)] bool setNull)
        {
            IntPtr obj = m_HandleContainer.Handle;
            // With setNull, native code gets null for both the function and the user data;
            // otherwise the fps marshal function and the weak-handle pointer.
            Module1.SoWinViewer_setFramesPerSecondCallback((global::SoWinViewer*)obj.ToPointer(), setNull ? null : (void*)(delegate*<float, void*, global::SoWinViewer*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_add_fps_callback, NativeUserData(setNull));
        }

        private unsafe void SetNativeDPCallback([MarshalAs(UnmanagedType.U1)] bool setNull)
        {
            IntPtr obj = m_HandleContainer.Handle;
            Module1.SoWinViewer_setDecimationPercentageCallback((global::SoWinViewer*)obj.ToPointer(), setNull ? null : (void*)(delegate*<float, void*, global::SoWinViewer*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_add_percentage_callback, NativeUserData(setNull));
        }

        private unsafe void SetNativeCameraChangeCallback([MarshalAs(UnmanagedType.U1)] bool setNull)
        {
            IntPtr obj = m_HandleContainer.Handle;
            Module1.SoWinViewer_setCameraTypeChangeCallback((global::SoWinViewer*)obj.ToPointer(), setNull ? null : (void*)(delegate*<void*, global::SoCamera*, global::SoWinViewer*, void>)&CYNOVIA.Inventor.Module1.marshal_cb_camera_type_change_callback, NativeUserData(setNull));
        }

        #endregion [ Native Callbacks ]

        #region [ SoStereoViewer ]

        /// <summary>
        /// The SoStereoViewer members below forward straight to native code, with the same
        /// bool-to-int and nonzero-to-true conversions.
        /// </summary>
        public unsafe void SetStereoActive([MarshalAs(UnmanagedType.U1)] bool activate)
        {
            Module1.SoWinViewer_setStereoActive((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), activate ? 1 : 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsStereoActive()
        {
            return Module1.SoWinViewer_isStereoActive((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer()) != 0;
        }

        public unsafe void ActualRendering()
        {
            Module1.SoWinViewer_actualRendering((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer());
        }

        public unsafe SoCamera GetViewerCamera()
        {
            global::SoCamera* camera = Module1.SoWinViewer_getViewerCamera((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer());
            // A null native camera gives null; otherwise PanObjectManager supplies the managed
            // SoCamera for that pointer.
            return camera == null ? null : (SoCamera)PanObjectManager.GetManagedObjectFor(new IntPtr(camera), typeof(SoCamera), false);
        }

        public unsafe void AdjustClippingPlanes()
        {
            Module1.SoWinViewer_adjustClippingPlanes((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer());
        }

        public unsafe SbVec2s GetSize()
        {
            // The native result pointer is turned into a managed SbVec2s by SbVec2s.marshall; the
            // top-left and bottom-right getters do the same.
            return SbVec2s.marshall(new IntPtr(Module1.SoWinViewer_getSize((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer())));
        }

        public unsafe SbVec2s GetTopLeft()
        {
            return SbVec2s.marshall(new IntPtr(Module1.SoWinViewer_getTopLeft((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer())));
        }

        public unsafe SbVec2s GetBottomRight()
        {
            return SbVec2s.marshall(new IntPtr(Module1.SoWinViewer_getBottomRight((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer())));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsViewerDoubleBuffer()
        {
            return Module1.SoWinViewer_isViewerDoubleBuffer((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer()) != 0;
        }

        public unsafe void SetStereoViewType(SoBaseStereo stereoViewType)
        {
            // The old strong handle is freed first so that replacing or clearing the stereo type
            // leaves no handle behind. A non-null object then gets a new Normal handle that keeps
            // it alive while it is the viewer's stereo type.
            if (m_setStereoViewType_stereo_StrongReference.IsAllocated)
            {
                m_setStereoViewType_stereo_StrongReference.Free();
            }
            if (stereoViewType != null)
            {
                m_setStereoViewType_stereo_StrongReference = GCHandle.Alloc(stereoViewType, GCHandleType.Normal);
            }
            // GetUnmanagedHandle is called even when stereoViewType is null, and its result goes
            // to native code as the stereo pointer.
            Module1.SoWinViewer_setStereoViewType((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), (global::SoBaseStereo*)GetUnmanagedHandle(stereoViewType).ToPointer());
        }

        public unsafe SoBaseStereo GetStereoViewType()
        {
            global::SoBaseStereo* stereo = Module1.SoWinViewer_getStereoViewType((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer());
            // A null native stereo pointer gives null; otherwise PanObjectManager returns the
            // managed SoBaseStereo for it.
            return stereo == null ? null : (SoBaseStereo)PanObjectManager.GetManagedObjectFor(new IntPtr(stereo), typeof(SoBaseStereo), false);
        }

        public unsafe void ReverseStereoView([MarshalAs(UnmanagedType.U1)] bool reverse)
        {
            Module1.SoWinViewer_reverseStereoView((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), reverse ? 1 : 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsStereoViewReversed()
        {
            return Module1.SoWinViewer_isStereoViewReversed((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer()) != 0;
        }

        public unsafe void SetStereoOffset(float offSet)
        {
            Module1.SoWinViewer_setStereoOffset((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), offSet);
        }

        public unsafe float GetStereoOffset()
        {
            return Module1.SoWinViewer_getStereoOffset((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer());
        }

        public unsafe void SetStereoBalance(float balance)
        {
            Module1.SoWinViewer_setStereoBalance((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), balance);
        }

        public unsafe float GetStereoBalance()
        {
            return Module1.SoWinViewer_getStereoBalance((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer());
        }

        public unsafe void SetViewport(short left, short bottom, short width, short height)
        {
            Module1.SoWinViewer_setViewport((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), left, bottom, width, height);
        }

        public unsafe void GetViewport(out short left, out short bottom, out short width, out short height)
        {
            short l, b, w, h;
            // Native code fills stack locals through their addresses; out parameters are movable,
            // so their addresses can't be taken here without fixed. The values are then copied to
            // the out parameters.
            Module1.SoWinViewer_getViewport((global::SoWinViewer*)m_HandleContainer.Handle.ToPointer(), &l, &b, &w, &h);
            left = l; bottom = b; width = w; height = h;
        }

        #endregion [ SoStereoViewer ]

        #region [ FinalizeViewer ]

        public void FinalizeViewer()
        {
            // The finalizer is suppressed before Dispose(false), so the wrapper is not finalized
            // again after this explicit teardown.
            GC.SuppressFinalize(this);
            Dispose(false);
        }

        #endregion [ FinalizeViewer ]

        #endregion
    }
}
