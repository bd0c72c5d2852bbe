/*
 * Wraps a native logarithmic axis and adds eight field wrappers for decade list, representation,
 * font and multiplication-factor settings. The public constructors create the native object
 * through CommonConstructor, while the protected pointer constructor binds an existing one. Both
 * paths store the handle before building fields, because every field address is computed from it.
 * A failure on either path destroys the axis through PoCartesianAxis.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;
    using System.Runtime.InteropServices;

    public partial class PoLogAxis : PoCartesianAxis
    {
        /// <summary>
        /// Pins the decade array only for the duration of the native PoLogAxis_New call, passing
        /// its pointer and length. A null array gives a null pointer and length 0. The new handle
        /// is stored with true, in contrast to the false used when wrapping an existing pointer,
        /// and fields are built only after that.
        /// </summary>
        private unsafe void CommonConstructor(SbVec3f _start, float _end, PoCartesianAxis.Types _type, DecadeListDefs _decadeListDef, ushort[] _decadeList)
        {
            fixed (ushort* decade_ptr = _decadeList)
            {
                SetUnmanagedHandle(new System.IntPtr(global::Module1.PoLogAxis_New(_start.x, _start.y, _start.z, _end, (int)_type, (int)_decadeListDef, decade_ptr, _decadeList == null ? 0 : _decadeList.Length)), true);
            }
            // Runs after the fixed block has ended, so the array is no longer pinned while the
            // field wrappers are built.
            InitializeManagedFields();
        }

        /// <summary>
        /// Eight field wrappers; InitializeManagedFields points each one into the native object at
        /// its own offset.
        /// </summary>
        public SoMFUShort decadeList;
        public SoSFEnum decadeListDef;
        public SoSFEnum tenPowerRep;
        public SoSFEnum decadeRep;
        public SoSFString decadeFontName;
        public SoSFFloat decadeFontSize;
        public SoSFEnum multFactorPosition;
        public SoSFFloat multFactorDistAxis;

        /// <summary>
        /// Binds the eight fields from decadeList at 0xF84 to multFactorDistAxis at 0x1110,
        /// re-reading the handle each time. Then the base call binds start, end and type inherited
        /// from PoCartesianAxis.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr ptr;
            IntPtr ptr2;
            IntPtr ptr3;
            IntPtr ptr4;
            IntPtr ptr5;
            IntPtr ptr6;
            IntPtr ptr7;
            IntPtr ptr8;
            IntPtr handle = this.m_HandleContainer.Handle;
            ptr8 = new IntPtr((byte*) handle.ToPointer() + 0xf84);
            this.decadeList = new SoMFUShort(ptr8, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr7 = new IntPtr((byte*) handle.ToPointer() + 0xfc0);
            this.decadeListDef = new SoSFEnum(ptr7, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr6 = new IntPtr((byte*) handle.ToPointer() + 0xff4);
            this.tenPowerRep = new SoSFEnum(ptr6, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr5 = new IntPtr((byte*) handle.ToPointer() + 0x1028);
            this.decadeRep = new SoSFEnum(ptr5, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr4 = new IntPtr((byte*) handle.ToPointer() + 0x105c);
            this.decadeFontName = new SoSFString(ptr4, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr3 = new IntPtr((byte*) handle.ToPointer() + 0x10b8);
            this.decadeFontSize = new SoSFFloat(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr2 = new IntPtr((byte*) handle.ToPointer() + 0x10dc);
            this.multFactorPosition = new SoSFEnum(ptr2, SoNetBase.ConstructorCommand.CreateFromInstance);
            handle = this.m_HandleContainer.Handle;
            ptr = new IntPtr((byte*) handle.ToPointer() + 0x1110);
            this.multFactorDistAxis = new SoSFFloat(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Null from the native side gives null. Otherwise PanObjectManager returns the
        /// SoNodekitCatalog for that pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            void* catalogPtr = Functions.PoLogAxis_getClassNodekitCatalog();
            if (catalogPtr == null)
            {
                return null;
            }
            IntPtr ptr = new IntPtr(catalogPtr);
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(ptr, typeof(SoNodekitCatalog));
        }

        protected internal PoLogAxis(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PoLogAxis(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // The flag is set only after the handle and all fields are in place. Otherwise
            // DestroyPoCartesianAxis runs in the finally block.
            bool flag = false;
            try
            {
                IntPtr ptr;
                void* pointer = (void*) obj;
                ptr = new IntPtr(pointer);
                base.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyPoCartesianAxis();
                }
            }
        }

        /// <summary>
        /// Uses the automatic decade list with no explicit values. For example, start (1,2,3), end
        /// 10 and Types.XY lead to PoLogAxis_New(1, 2, 3, 10, 0, 0, null, 0).
        /// </summary>
        public PoLogAxis([In] SbVec3f _start, float _end, PoCartesianAxis.Types _type) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(_start, _end, _type, DecadeListDefs.DECADE_LIST_AUTO, null);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyPoCartesianAxis();
                }
            }
        }

        /// <summary>
        /// Passes the chosen decade definition but still no decade values, so the native side
        /// receives a null pointer and a count of 0.
        /// </summary>
        public PoLogAxis([In] SbVec3f _start, float _end, PoCartesianAxis.Types _type, DecadeListDefs _decadeListDef) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(_start, _end, _type, _decadeListDef, null);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyPoCartesianAxis();
                }
            }
        }

        /// <summary>
        /// Suppresses finalization, then tears down through the Cartesian axis base.
        /// </summary>
        public void DestroyPoLogAxis()
        {
            GC.SuppressFinalize(this);
            base.DestroyPoCartesianAxis();
        }

        /// <summary>
        /// DECADE_LIST_AUTO = 0 is the value the three-argument constructor sends. Each member is
        /// cast to int before reaching PoLogAxis_New.
        /// </summary>
        public enum DecadeListDefs
        {
            DECADE_LIST_NON_AUTO = 1,
            DECADE_LIST_AUTO = 0
        }

        /// <summary>
        /// Explicit integer values from DECADE_NONE = 0 to DECADE_AUTO = 4.
        /// </summary>
        public enum DecadeReps
        {
            DECADE_AUTO = 4,
            DECADE_DIGIT = 3,
            DECADE_DECIMAL = 2,
            DECADE_AS_TEN_POWER = 1,
            DECADE_NONE = 0
        }

        /// <summary>
        /// Explicit integer values from MULT_FACTOR_START = 0 to MULT_FACTOR_GRAD = 3.
        /// </summary>
        public enum MultFactorPositions
        {
            MULT_FACTOR_GRAD = 3,
            MULT_FACTOR_EXTR = 2,
            MULT_FACTOR_END = 1,
            MULT_FACTOR_START = 0
        }

        /// <summary>
        /// Explicit integer values from TEN_POWER_POW10 = 0 to TEN_POWER_AUTO = 2.
        /// </summary>
        public enum TenPowGradReps
        {
            TEN_POWER_AUTO = 2,
            TEN_POWER_DECIMAL = 1,
            TEN_POWER_POW10 = 0
        }
    }
}
