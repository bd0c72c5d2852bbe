/*
 * Exposes native pick actions to managed code. SoPickAction gives the viewport region, and
 * SoRayPickAction adds ray radius, pick-all, picked-point lookup and class-wide stereo and
 * triangle-culling settings. Instance methods pass the native handle to a Module1 entry point,
 * turning booleans into 1 or 0 on the way in and testing results against 0 on the way out. The
 * four static members read SoNetBase.ConstructorMutex before calling native code. The pointer
 * constructors wrap existing native objects and dispose the base if field setup throws.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

    public class SoPickAction : SoAction
    {
        protected void InitializeManagedFields() { base.InitializeManagedFields(); }
        public unsafe SbViewportRegion GetViewportRegion()
        {
            // The native call returns a pointer, which SbViewportRegion.marshall turns into a
            // managed value.
            var _Result = Module1.SoPickAction_getViewportRegion((global::SoPickAction*)m_HandleContainer.Handle);
            return SbViewportRegion.marshall(new IntPtr(_Result));
        }
        protected internal SoPickAction(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoPickAction(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // The flag turns true only after the handle is set and the fields are bound. If either
            // step throws, it stays false and the finally block releases the base.
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoPickAction*)obj.ToPointer()), false);
                InitializeManagedFields();
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }
    }
    public class SoRayPickAction : SoPickAction
    {
        protected void InitializeManagedFields() { base.InitializeManagedFields(); }

        public static void SetStereoMode(CYNOVIA.Inventor.Nodes.SoCamera.StereoModes stereoMode)
        {
            // Reading ConstructorMutex makes sure SoNetBase's static initialization has run before
            // the native call; the value itself is discarded.
            _ = SoNetBase.ConstructorMutex;
            Module1.SoRayPickAction_setStereoMode((int)stereoMode);
        }

        public static CYNOVIA.Inventor.Nodes.SoCamera.StereoModes GetStereoMode()
        {
            _ = SoNetBase.ConstructorMutex;
            return (CYNOVIA.Inventor.Nodes.SoCamera.StereoModes)Module1.SoRayPickAction_getStereoMode();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean IsRadiusEnableForTriangles()
        {
            // A native result of 0 maps to false and any other value maps to true.
            return (Module1.SoRayPickAction_isRadiusEnableForTriangles((global::SoRayPickAction*)m_HandleContainer.Handle) != 0);
        }
        /// <summary>
        /// Same as GetPickedPoint(0), the first picked point.
        /// </summary>
        public SoPickedPoint GetPickedPoint()
        {
            return GetPickedPoint(0);
        }

        public unsafe SoPickedPoint GetPickedPoint(int index)
        {
            var _Result = Module1.SoRayPickAction_getPickedPoint((global::SoRayPickAction*)m_HandleContainer.Handle, index);
            // A null native pointer yields null rather than a wrapper.
            if (_Result == null)
            {
                return null;
            }
            // A non-null pointer goes through PanObjectManager, which hands back the managed
            // SoPickedPoint for that native address.
            return (SoPickedPoint)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr(_Result), typeof(SoPickedPoint), false);
        }

        public unsafe void ClearPickedPointList()
        {
            Module1.SoRayPickAction_clearPickedPointList((global::SoRayPickAction*)m_HandleContainer.Handle);
        }

        public unsafe void EnableRadiusForTriangles([MarshalAs(UnmanagedType.U1)] System.Boolean flag)
        {
            Module1.SoRayPickAction_enableRadiusForTriangles((global::SoRayPickAction*)m_HandleContainer.Handle, flag ? 1 : 0);
        }

        /// <summary>
        /// Applies to the class as a whole rather than to one action, since no handle is passed.
        /// </summary>
        public static void EnableTriangleCulling([MarshalAs(UnmanagedType.U1)] System.Boolean flag)
        {
            _ = SoNetBase.ConstructorMutex;
            Module1.SoRayPickAction_enableTriangleCulling(flag ? 1 : 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe System.Boolean IsTriangleCulling()
        {
            _ = SoNetBase.ConstructorMutex;
            // Reads the native static flag directly through its pointer rather than through a
            // getter call. A nonzero value means culling is on.
            return (*Module1.SoRayPickAction_cullTrianglesBackface != 0);
        }
        protected internal SoRayPickAction(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoRayPickAction(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoRayPickAction*)obj.ToPointer()), false);
                InitializeManagedFields();
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public unsafe void SetRadius(float radius)
        {
            Module1.SoRayPickAction_setRadius((global::SoRayPickAction*)m_HandleContainer.Handle, radius);
        }

        public unsafe void SetPickAll([MarshalAs(UnmanagedType.U1)] System.Boolean flag)
        {
            Module1.SoRayPickAction_setPickAll((global::SoRayPickAction*)m_HandleContainer.Handle, flag ? 1 : 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean IsPickAll()
        {
            return (Module1.SoRayPickAction_isPickAll((global::SoRayPickAction*)m_HandleContainer.Handle) != 0);
        }

        public unsafe SoPickedPointList GetPickedPointList()
        {
            // Each call creates a new SoPickedPointList and fills it through CopyFrom from the
            // list the native getter returns.
            var ___GetPickedPointList__pRetVal = new SoPickedPointList();
            ___GetPickedPointList__pRetVal.CopyFrom(Module1.SoRayPickAction_getPickedPointList((global::SoRayPickAction*)m_HandleContainer.Handle));
            return ___GetPickedPointList__pRetVal;
        }

        public unsafe float GetRadius()
        {
            var _Result = Module1.SoRayPickAction_getRadius((global::SoRayPickAction*)m_HandleContainer.Handle);
            return _Result;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }
    }
}
