/*
 * Wraps a native cylinder-section projector. Each public constructor routes through a
 * CommonConstructor overload, which creates the native object under a lock on ConstructorMutex,
 * registers it as the handle with true, and then binds the base fields. The pointer constructor
 * wraps an existing native object and passes false instead. Tolerance reads and writes go straight
 * to the native object.
 */
namespace CYNOVIA.Inventor.Projectors
{
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

    public class SbCylinderSectionProjector : SbCylinderProjector
    {
        protected void InitializeManagedFields() { base.InitializeManagedFields(); }

        private unsafe void CommonConstructor(float edgeTol, bool orientToEye)
        {
            // The lock serializes native creation with any other code that locks ConstructorMutex.
            // Base field binding runs after the lock is released.
            lock (ConstructorMutex)
            {
                // A null cylinder is passed when none is given, and orientToEye goes across as 1
                // or 0.
                SetUnmanagedHandle(new IntPtr(Module1.SbCylinderSectionProjector_new(null, edgeTol, orientToEye ? 1 : 0)), true);
            }
            base.InitializeManagedFields();
        }

        private unsafe void CommonConstructor(SbCylinder cylinder, float edgeTol, bool orientToEye)
        {
            lock (ConstructorMutex)
            {
                // The address of the cylinder parameter is passed. Since the struct arrives by
                // value, native code receives a pointer to this call's copy of the cylinder.
                SetUnmanagedHandle(new IntPtr(Module1.SbCylinderSectionProjector_new((global::SbCylinder*)&cylinder, edgeTol, orientToEye ? 1 : 0)), true);
            }
            base.InitializeManagedFields();
        }

        protected internal SbCylinderSectionProjector(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SbCylinderSectionProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SbCylinderSectionProjector*)obj.ToPointer()), false);
                InitializeManagedFields();
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public SbCylinderSectionProjector(float edgeTol)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                // edgeTol is passed as given, and orientToEye is true in every public constructor
                // here.
                CommonConstructor(edgeTol, true);
                _DestructPending = true;
            }
            finally
            {
                // A throw from CommonConstructor leaves the flag false, and finally disposes the
                // base.
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public SbCylinderSectionProjector([In] SbCylinder cyl, float edgeTol)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                CommonConstructor(cyl, edgeTol, true);
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public SbCylinderSectionProjector([In] SbCylinder cyl)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                // Uses a default edge tolerance of 0.9 when only a cylinder is given.
                CommonConstructor(cyl, 0.9f, true);
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public SbCylinderSectionProjector()
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean _DestructPending = false;
            try
            {
                // The parameterless form uses the 0.9 default and no cylinder, so the call is
                // CommonConstructor(0.9f, true).
                CommonConstructor(0.9f, true);
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }
        public unsafe float GetTolerance()
        {
            var _Result = Module1.SbCylinderSectionProjector_getTolerance((global::SbCylinderSectionProjector*)m_HandleContainer.Handle);
            return _Result;
        }

        public unsafe void SetTolerance(float edgeTol)
        {
            // No range check is made on edgeTol; the value goes to the native setter unchanged.
            Module1.SbCylinderSectionProjector_setTolerance((global::SbCylinderSectionProjector*)m_HandleContainer.Handle, edgeTol);
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }

    }
}
