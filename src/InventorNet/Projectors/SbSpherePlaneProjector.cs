/*
 * Creates native sphere-plane projectors from managed code. Each public constructor forwards to
 * one of two CommonConstructor overloads. Each overload allocates the native object while holding
 * ConstructorMutex, stores the handle with true, and then sets up base fields. If anything throws,
 * the constructor's finally block disposes the partial object. Defaults are an edge tolerance of
 * 0.9f and orientToEye true. Overloads without a sphere pass a null sphere pointer to the native
 * factory.
 */
namespace CYNOVIA.Inventor.Projectors
{
using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// Class SbSpherePlaneProjector
    /// </summary>
    public unsafe partial class SbSpherePlaneProjector : SbSphereSectionProjector
    {
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// A null sphere pointer is passed, and orientToEye becomes 1 or 0. The lock serializes
        /// native creation among callers sharing ConstructorMutex. Field setup runs after the lock
        /// is released.
        /// </summary>
        private unsafe void CommonConstructor(float edgeTol, bool orientToEye)
        {
            lock (ConstructorMutex)
            {
                SetUnmanagedHandle(new IntPtr(Module1.SbSpherePlaneProjector_new(null, edgeTol, orientToEye ? 1 : 0)), true);
            }
            base.InitializeManagedFields();
        }

        private unsafe void CommonConstructor(SbSphere sphere, float edgeTol, bool orientToEye)
        {
            lock (ConstructorMutex)
            {
                // &sphere takes the address of this method's by-value parameter, so the pointer is
                // valid only for the duration of this call.
                SetUnmanagedHandle(new IntPtr(Module1.SbSpherePlaneProjector_new((global::SbSphere*)&sphere, edgeTol, orientToEye ? 1 : 0)), true);
            }
            base.InitializeManagedFields();
        }

        protected internal SbSpherePlaneProjector(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Stores an existing native pointer with false as the second argument instead of creating
        /// one. Any exception before failedInCtor is cleared disposes the object in finally.
        /// </summary>
        protected internal SbSpherePlaneProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SbSpherePlaneProjector* native_obj = (global::SbSpherePlaneProjector*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                base.InitializeManagedFields();
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Given sphere with the default edge tolerance 0.9f and orientToEye true.
        /// </summary>
        public SbSpherePlaneProjector([In] SbSphere sph) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(sph, 0.9f, true );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Given sphere and edge tolerance; orientToEye is fixed to true.
        /// </summary>
        public SbSpherePlaneProjector([In] SbSphere sph, float edgeTol) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(sph, edgeTol, true );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// No sphere, so the null-sphere overload is used with the given tolerance and orientToEye
        /// true.
        /// </summary>
        public SbSpherePlaneProjector(float edgeTol) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(edgeTol, true );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// No arguments: null sphere, tolerance 0.9f, orientToEye true.
        /// </summary>
        public SbSpherePlaneProjector() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(0.9f, true );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    } // SbSpherePlaneProjector
} // CYNOVIA.Inventor.Projectors
