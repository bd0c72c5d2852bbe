/*
 * Managed side of a native intersection-detection action, holding filter and intersection
 * callbacks. A filter is stored as either a plain delegate or a user-data delegate, never both,
 * and InvokeFilterCallback calls whichever is set. Intersection callbacks are tracked in two
 * hashtables keyed by the user's delegate. Removal passes the pointer of the entry's GCHandle to
 * native code, frees the handle, then drops both entries. Both constructors call ExtraConstructor
 * so the tables exist before any callback is added or removed.
 */
namespace CYNOVIA.Inventor.Collision
{
using System;
using System.Collections;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.MathDLX;
using CYNOVIA.Inventor;


    public unsafe partial class SoIntersectionDetectionAction : CYNOVIA.Inventor.Actions.SoAction
    {
        /// <summary>
        /// At most one of filterCB and filterUserDataCB is non-null at a time, because each
        /// SetFilterCallback overload clears the other.
        /// </summary>
        protected SoIntersectionDetectionAction.FilterCB filterCB;
        protected SoIntersectionDetectionAction.FilterUserDataCB filterUserDataCB;
        protected object filterUserDataCBData;
        protected GCHandle m_gch;
        /// <summary>
        /// Maps a user delegate to its IntersectionUserDataCBData. RemoveIntersectionCallback uses
        /// it to find the GCHandle to release.
        /// </summary>
        protected Hashtable m_intersectionCBHandle;
        protected Hashtable m_intersectionCBWithUserData;

        /// <summary>
        /// Creates both tables. Both constructors call it, so the tables are never null once
        /// construction succeeds.
        /// </summary>
        private void ExtraConstructor()
        {
            m_intersectionCBWithUserData = new Hashtable();
            m_intersectionCBHandle = new Hashtable();
        }
        protected override void InitializeManagedFields()
        {
            // delegated to base class
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Creates through the base, then builds the tables. If building the tables throws, finally
        /// calls Destruct.
        /// </summary>
        protected internal SoIntersectionDetectionAction(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                this.ExtraConstructor();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Destruct();
                }
            }
        }
        /// <summary>
        /// Adopts an existing native action. ExtraConstructor runs after field setup, and a throw
        /// in either step makes finally call Destruct.
        /// </summary>
        protected internal SoIntersectionDetectionAction(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoIntersectionDetectionAction* soIntersectionDetectionAction = (global::SoIntersectionDetectionAction*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soIntersectionDetectionAction);
                    this.SetUnmanagedHandle(obj2, false);
                    // delegated to base class
                    base.InitializeManagedFields();
                    this.ExtraConstructor();
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        this.Destruct();
                    }
                }
            }
        }
        /// <summary>
        /// The public removal forms always ask for the native registration to be removed too. The
        /// private overload takes that choice as a flag.
        /// </summary>
        public void RemoveIntersectionCallback(SoIntersectionDetectionAction.IntersectionUserDataCB cb)
        {

            this.RemoveIntersectionCallback(cb, true);
        }
        public void RemoveIntersectionCallback(SoIntersectionDetectionAction.IntersectionCB cb)
        {

            this.RemoveIntersectionCallback(cb, true);
        }
        /// <summary>
        /// A delegate that was never registered, or was already removed, finds no entry and returns
        /// with no effect, so repeated calls do nothing.
        /// </summary>
        private void RemoveIntersectionCallback(Delegate cb, bool removeNative)
        {
            IntersectionUserDataCBData data = m_intersectionCBHandle[cb] as IntersectionUserDataCBData;
            if (data == null)
            {
                return;
            }
            if (removeNative)
            {
                // The handle's pointer is read here while it is still valid, before Free below.
                // The native call removes the registration that matches that pointer.
                Module1.SoIntersectionDetectionAction_removeIntersectionCallback((global::SoIntersectionDetectionAction*)m_HandleContainer.Handle.ToPointer(), GCHandle.ToIntPtr(data.handle).ToPointer());
            }
            // Free comes after the native removal, so native code has dropped the pointer before
            // the handle is released. The table entries are removed last.
            data.handle.Free();
            m_intersectionCBHandle.Remove(cb);
            m_intersectionCBWithUserData.Remove(cb);
        }
        /// <summary>
        /// Passing a null cb leaves no filter at all, since filterCB is cleared as well.
        /// </summary>
        public void SetFilterCallback(SoIntersectionDetectionAction.FilterUserDataCB cb, object userData)
        {
            this.filterCB = null;
            this.filterUserDataCB = cb;
            this.filterUserDataCBData = userData;
        }
        public void SetFilterCallback(SoIntersectionDetectionAction.FilterCB cb)
        {
            this.filterUserDataCB = null;
            this.filterUserDataCBData = null;
            this.filterCB = cb;
        }
        /// <summary>
        /// The user-data filter takes precedence, then the plain one. With neither set, every pair
        /// passes and the result is true. Each delegate is copied to a local first, so the field is
        /// read once between the null test and the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool InvokeFilterCallback(SoPath p1, SoPath p2)
        {
            SoIntersectionDetectionAction.FilterUserDataCB filterUserDataCB = this.filterUserDataCB;
            if (filterUserDataCB != null)
            {
                return filterUserDataCB(p1, p2, this.filterUserDataCBData);
            }
            SoIntersectionDetectionAction.FilterCB filterCB = this.filterCB;
            if (filterCB == null)
            {
                return true;
            }
            return filterCB(p1, p2);
        }
        /// <summary>
        /// Per-registration record: the delegate, its user data, and the GCHandle whose pointer
        /// identifies the registration to native code.
        /// </summary>
        internal class IntersectionUserDataCBData
        {
            public SoIntersectionDetectionAction.IntersectionUserDataCB cb;
            public object userData;
            public GCHandle handle;
        }
        internal class FilterUserDataCBData
        {
            public SoIntersectionDetectionAction.FilterUserDataCB cb;
            public object userData;
        }
        /// <summary>
        /// Each member is a distinct power of two, one bit per axis.
        /// </summary>
        public enum Axis
        {
            Z_AXIS = 4,
            Y_AXIS = 2,
            X_AXIS = 1,
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool FilterCB(SoPath p1, SoPath p2);
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool FilterUserDataCB(SoPath p1, SoPath p2, object userData);
        public delegate SoIntersectionDetectionAction.Resps IntersectionCB(ref SoIntersectingPrimitive p1, ref SoIntersectingPrimitive p2);
        public delegate SoIntersectionDetectionAction.Resps IntersectionUserDataCB(ref SoIntersectingPrimitive p1, ref SoIntersectingPrimitive p2, object userData);
        public enum Positions
        {
            END = 1,
            BEGIN = 0,
        }
        /// <summary>
        /// The numbers are fixed to native values. NEXT_PRIMITIVE is 0 and is therefore the enum's
        /// default.
        /// </summary>
        public enum Resps
        {
            NEXT_SHAPE = 1,
            NEXT_PRIMITIVE = 0,
            ABORT = 2,
        }
    }
}
