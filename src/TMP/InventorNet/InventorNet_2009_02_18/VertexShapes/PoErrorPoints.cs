/*
 * Wraps a native bi-error point field built from an array of 2D points and four float arrays named
 * lowX, lowY, highX and highY. The public constructors pass these arrays to CommonConstructor,
 * which pins them, creates the native object and then builds the managed field views over its
 * memory. The handle-adopting constructor skips creation and only builds the views. Every
 * constructor disposes the object if construction throws, and the class catalog is fetched under
 * the shared constructor mutex.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class PoBiErrorPointField : PoGraphMaster
    {
        /// <summary>
        /// The fixed blocks stop the five arrays from moving only until the native call returns.
        /// _point.Length is the only count passed, so a null _point throws at that point, and the
        /// calling constructor then disposes. The booleans are sent as 1 or 0, and the variation
        /// type as its integer value.
        /// </summary>
        private unsafe void CommonConstructor(CYNOVIA.Inventor.SbVec2f[] _point, float[] _lowX, float[] _lowY, float[] _highX, float[] _highY, PoBiErrorPointField.VariationTypes type, bool _isShapeVisible, bool _isSkeletonVisible)
        {
            fixed (CYNOVIA.Inventor.SbVec2f* point_ptr = _point)
            fixed (float* lowX_ptr = _lowX, lowY_ptr = _lowY, highX_ptr = _highX, highY_ptr = _highY)
            {
                SetUnmanagedHandle(new System.IntPtr(global::Module1.PoBiErrorPointField_New(_point.Length, (float*)point_ptr, lowX_ptr, lowY_ptr, highX_ptr, highY_ptr, (int)type, _isShapeVisible ? 1 : 0, _isSkeletonVisible ? 1 : 0)), true);
            }
            // Must follow SetUnmanagedHandle, since every field view's address is computed from
            // the new handle.
            InitializeManagedFields();
        }

        public SoMFVec2f point;
        public SoMFFloat lowX;
        public SoMFFloat lowY;
        public SoMFFloat highX;
        public SoMFFloat highY;
        public SoSFEnum variationType;
        public SoSFBool isShapeVisible;
        public SoSFBool isSkeletonVisible;

        protected void InitializeManagedFields()
        {
            // Offsets are added to the handle as 64-bit integers. For example, point lies 0x35c
            // bytes past the handle and lowX lies at 0x398, 0x3c further on.
            this.point = new SoMFVec2f(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x35c), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.lowX = new SoMFFloat(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x398), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.lowY = new SoMFFloat(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x3d4), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.highX = new SoMFFloat(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x410), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.highY = new SoMFFloat(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x44c), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.variationType = new SoSFEnum(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x488), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.isShapeVisible = new SoSFBool(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x4bc), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.isSkeletonVisible = new SoSFBool(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x4e0), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Locks SoNetBase.ConstructorMutex, so it never runs alongside other code that holds that
        /// lock. A zero native pointer gives null.
        /// </summary>
        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
            lock (SoNetBase.ConstructorMutex)
            {
                IntPtr nativePtr = NativeMethods.PoBiErrorPointField_GetClassNodekitCatalog();
                if (nativePtr == IntPtr.Zero)
                {
                    return null;
                }
                return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(nativePtr, typeof(SoNodekitCatalog));
            }
        }

        protected internal PoBiErrorPointField(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native object. SetUnmanagedHandle is passed false here, whereas
        /// CommonConstructor passes true for the object it creates.
        /// </summary>
        protected internal PoBiErrorPointField(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.SetUnmanagedHandle(obj, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Both visibility flags default to true.
        /// </summary>
        public PoBiErrorPointField(CYNOVIA.Inventor.SbVec2f[] _point, float[] _lowX, float[] _lowY, float[] _highX, float[] _highY, PoBiErrorPointField.VariationTypes type) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(_point, _lowX, _lowY, _highX, _highY, type, true, true);
                flag = true;
            }
            finally
            {
                // If CommonConstructor throws, flag stays false and the object is disposed before
                // the exception continues upward.
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the skeleton flag defaults, to true.
        /// </summary>
        public PoBiErrorPointField(CYNOVIA.Inventor.SbVec2f[] _point, float[] _lowX, float[] _lowY, float[] _highX, float[] _highY, PoBiErrorPointField.VariationTypes type, [MarshalAs(UnmanagedType.U1)] bool _isShapeVisible) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(_point, _lowX, _lowY, _highX, _highY, type, _isShapeVisible, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Uses REL_VARIATION and sets both visibility flags to true. For example, five arrays of
        /// length 3 pass a count of 3 to the native constructor.
        /// </summary>
        public PoBiErrorPointField(CYNOVIA.Inventor.SbVec2f[] _point, float[] _lowX, float[] _lowY, float[] _highX, float[] _highY) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(_point, _lowX, _lowY, _highX, _highY, PoBiErrorPointField.VariationTypes.REL_VARIATION, true, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// The constructors pass these members to native code as integers, so changing a value
        /// changes what native code receives.
        /// </summary>
        public enum VariationTypes
        {
            PERCENT_REL_VARIATION = 3,
            PERCENT_FIXED_VARIATION = 2,
            REL_VARIATION = 1,
            FIXED_VARIATION = 0
        }
    }
}
