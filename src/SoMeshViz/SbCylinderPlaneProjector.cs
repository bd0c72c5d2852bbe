/*
 * Builds managed projectors backed by a native SbCylinderPlaneProjector, with or without an
 * explicit cylinder and edge tolerance. Each public constructor delegates to one of two
 * CommonConstructor overloads. These create the native object while holding ConstructorMutex and
 * then bind the base field wrappers. Omitted arguments default to an edge tolerance of 0.9 with
 * orientToEye true, and a constructor that throws calls DestroyInstance.
 */
namespace CYNOVIA.Inventor.Projectors
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class SbCylinderPlaneProjector : SbCylinderSectionProjector
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes null for the cylinder pointer, so only edgeTol and orientToEye are supplied.
        /// </summary>
        private unsafe void CommonConstructor(float edgeTol, bool orientToEye)
        {
            // The native creation and the handle assignment happen under the ConstructorMutex
            // lock, so concurrent constructions run one at a time. Field binding runs afterwards,
            // outside the lock.
            lock (ConstructorMutex)
            {
                SetUnmanagedHandle(new IntPtr(Module1.SbCylinderPlaneProjector_new(null, edgeTol, orientToEye ? 1 : 0)), true);
            }
            base.InitializeManagedFields();
        }

        private unsafe void CommonConstructor(SbCylinder cylinder, float edgeTol, bool orientToEye)
        {
            lock (ConstructorMutex)
            {
                // &cylinder points at this method's own copy of the parameter on the stack, so
                // that address is valid only during this call. orientToEye is turned into 1 or 0.
                SetUnmanagedHandle(new IntPtr(Module1.SbCylinderPlaneProjector_new((global::SbCylinder*)&cylinder, edgeTol, orientToEye ? 1 : 0)), true);
            }
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Uses the same settings as SbCylinderPlaneProjector(0.9f): tolerance 0.9, orientToEye
        /// true and no cylinder.
        /// </summary>
        public SbCylinderPlaneProjector() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(0.9f, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyInstance();
                }
            }
        }

        /// <summary>
        /// Uses the given cylinder with the default tolerance 0.9 and orientToEye true.
        /// </summary>
        public SbCylinderPlaneProjector([In] SbCylinder cyl) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(cyl, 0.9f, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyInstance();
                }
            }
        }

        public SbCylinderPlaneProjector(float edgeTol) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(edgeTol, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyInstance();
                }
            }
        }

        public SbCylinderPlaneProjector([In] SbCylinder cyl, float edgeTol) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(cyl, edgeTol, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyInstance();
                }
            }
        }

        protected internal SbCylinderPlaneProjector(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Wraps an existing native projector and ignores c. SetUnmanagedHandle receives false
        /// here, unlike in the creating constructors.
        /// </summary>
        protected internal unsafe SbCylinderPlaneProjector(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SbCylinderPlaneProjector* dcylinderplaneprojectorPtr1 = (global::SbCylinderPlaneProjector*)obj.ToPointer();
                SetUnmanagedHandle(new IntPtr((void*)dcylinderplaneprojectorPtr1), false);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyInstance();
                }
            }
        }
    }
}
