/*
 * Wraps the native PoLabelField node kit, which takes parallel arrays of 2D points, strings and
 * float values together with a font size and layout codes. All three public constructors go
 * through CommonConstructor, which copies the strings into native memory, pins the arrays, creates
 * the native object and then binds the managed field wrappers to fixed byte offsets inside it.
 * SetFormat hands a PbNumericDisplayFormat to the native node and holds a GCHandle on it, which
 * keeps the managed wrapper reachable until the next SetFormat call or DisposeInternal frees it.
 * The nested enums supply the integer codes passed to the native constructor.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class PoLabelField : PoGraphMaster
    {
        /// <summary>
        /// Creates the native label field from parallel arrays. Only _point.Length is passed as the
        /// count: with 3 points, the native side gets 3 together with the string and value
        /// pointers. A null _string or _point throws a NullReferenceException before any native
        /// object exists.
        /// </summary>
        private unsafe void CommonConstructor(SbVec2f[] _point, string[] _string, float[] _value, float _fontSize, ConcatTypes type, Justifications _justification, VerticalJustifications _vertJustification)
        {
            // Each string is copied into its own unmanaged, null-terminated ANSI buffer, so the
            // native side receives one char pointer per entry.
            System.IntPtr[] strings = new System.IntPtr[_string.Length];
            for (int i = 0; i < _string.Length; i++)
                strings[i] = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(_string[i]);
            try
            {
                // fixed pins the three arrays so the garbage collector cannot move them during the
                // native call. A null or empty array yields a null pointer.
                fixed (SbVec2f* point_ptr = _point)
                fixed (System.IntPtr* string_ptr = strings)
                fixed (float* value_ptr = _value)
                {
                    // The enum arguments go across as their int codes. SetUnmanagedHandle gets
                    // true here, while the wrapping constructor passes false for a pointer it did
                    // not create.
                    SetUnmanagedHandle(new System.IntPtr(global::Module1.PoLabelField_New(_point.Length, (float*)point_ptr, (sbyte**)string_ptr, value_ptr, _fontSize, (int)type, (int)_justification, (int)_vertJustification)), true);
                }
                // The field wrappers are bound only after the handle is set, because
                // InitializeManagedFields computes their addresses from that handle.
                InitializeManagedFields();
            }
            finally
            {
                // Runs whether or not creation succeeded, so the ANSI buffers exist only for the
                // length of the native constructor call.
                foreach (System.IntPtr str in strings)
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(str);
            }
        }

        /// <summary>
        /// Holds a Normal GCHandle on the last non-null format given to SetFormat. It is
        /// unallocated when no format has been set, after null was passed, or after it has been
        /// freed.
        /// </summary>
        private GCHandle m_setFormat_format_StrongReference;
        public SoMFVec2f point;
        public SoMFString stringField;
        public SoMFFloat value;
        public SoSFEnum concatType;
        public SoSFFloat fontSize;
        public SoSFEnum justification;
        public SoSFEnum verticalJustification;
        public SoSFEnum coordinateType;

        protected unsafe void InitializeManagedFields()
        {
            // Each wrapper points at a fixed byte offset inside the native object and owns no
            // storage of its own. The offsets must match the native layout, and the wrappers are
            // valid only while that native object exists.
            this.point = new SoMFVec2f(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x2cc), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.stringField = new SoMFString(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x308), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.value = new SoMFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x344), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.concatType = new SoSFEnum(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x380), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.fontSize = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x3b4), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.justification = new SoSFEnum(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x3d8), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.verticalJustification = new SoSFEnum(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x40c), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.coordinateType = new SoSFEnum(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x440), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base-class fields are bound after this class's own fields.
            base.InitializeManagedFields();
        }

        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The IsAllocated check prevents a second Free, which would throw
            // InvalidOperationException. The handle is released only when m_hasDispose is false,
            // and base cleanup runs in every case.
            if (!m_hasDispose && this.m_setFormat_format_StrongReference.IsAllocated)
            {
                this.m_setFormat_format_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        [DllImport("SoMeshViz.dll", EntryPoint="?GetClassNodekitCatalog@PoLabelField@CYNOVIA@@SAPAVSoNodekitCatalog@2@XZ", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe global::SoNodekitCatalog* PoLabelField_GetClassNodekitCatalog();
        [DllImport("SoMeshViz.dll", EntryPoint="?getFormat@PoLabelField@CYNOVIA@@QAEPAVPbNumericDisplayFormat@2@XZ", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe global::PbNumericDisplayFormat* PoLabelField_getFormat(void* This);
        [DllImport("SoMeshViz.dll", EntryPoint="?setFormat@PoLabelField@CYNOVIA@@QAEXPAVPbNumericDisplayFormat@2@@Z", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe void PoLabelField_setFormat(void* This, [In] void* format);

        /// <summary>
        /// A static lookup that needs no instance. A null native catalog gives null, and otherwise
        /// PanObjectManager supplies the managed SoNodekitCatalog for that pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* kitcatalogPtr1 = PoLabelField_GetClassNodekitCatalog();
            if (kitcatalogPtr1 == null)
            {
                return null;
            }
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(new IntPtr((void*)kitcatalogPtr1), typeof(SoNodekitCatalog));
        }

        protected internal PoLabelField(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Wraps an existing native PoLabelField, and the c argument is not used. If binding the
        /// fields throws, flag stays false and DestroyInstance runs.
        /// </summary>
        protected internal unsafe PoLabelField(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::PoLabelField* dlabelfieldPtr1 = (global::PoLabelField*)obj.ToPointer();
                SetUnmanagedHandle(new IntPtr((void*)dlabelfieldPtr1), false);
                this.InitializeManagedFields();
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
        /// Uses the default LEFT justification and BASE vertical justification.
        /// </summary>
        public PoLabelField(SbVec2f[] _point, string[] _string, float[] _value, float _fontSize, ConcatTypes type) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(_point, _string, _value, _fontSize, type, Justifications.LEFT, VerticalJustifications.BASE);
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
        /// Uses the default vertical justification, BASE.
        /// </summary>
        public PoLabelField(SbVec2f[] _point, string[] _string, float[] _value, float _fontSize, ConcatTypes type, Justifications _justification) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(_point, _string, _value, _fontSize, type, _justification, VerticalJustifications.BASE);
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
        /// Uses the defaults STRING_BEFORE_VALUE, LEFT and BASE.
        /// </summary>
        public PoLabelField(SbVec2f[] _point, string[] _string, float[] _value, float _fontSize) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(_point, _string, _value, _fontSize, ConcatTypes.STRING_BEFORE_VALUE, Justifications.LEFT, VerticalJustifications.BASE);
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
        /// Returns null when the native node has no format. Otherwise it returns the managed
        /// wrapper that PanObjectManager gives for the native pointer.
        /// </summary>
        public unsafe PbNumericDisplayFormat GetFormat()
        {
            global::PbNumericDisplayFormat* formatPtr1 = PoLabelField_getFormat(m_HandleContainer.Handle.ToPointer());
            if (formatPtr1 == null)
            {
                return null;
            }
            return (PbNumericDisplayFormat) PanObjectManager.GetManagedObjectFor(new IntPtr((void*)formatPtr1), typeof(PbNumericDisplayFormat));
        }

        public unsafe void SetFormat(PbNumericDisplayFormat format)
        {
            // The previous handle is released first, so repeated calls never pile up handles.
            // Passing null leaves no handle allocated.
            if (this.m_setFormat_format_StrongReference.IsAllocated)
            {
                this.m_setFormat_format_StrongReference.Free();
            }
            if (format != null)
            {
                GCHandle handle = GCHandle.Alloc(format, GCHandleType.Normal);
                this.m_setFormat_format_StrongReference = handle;
            }
            // The native node receives format's unmanaged handle, while the GCHandle allocated
            // above keeps the managed object reachable.
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(format);
            PoLabelField_setFormat(m_HandleContainer.Handle.ToPointer(), ptr.ToPointer());
        }

        /// <summary>
        /// These codes reach the native constructor as ints, so the numeric values matter, not the
        /// declaration order.
        /// </summary>
        public enum ConcatTypes
        {
            VALUE_ABOVE_STRING = 3,
            STRING_ABOVE_VALUE = 2,
            VALUE_BEFORE_STRING = 1,
            STRING_BEFORE_VALUE = 0
        }

        public enum CoordinateTypes
        {
            COORDINATE_IN_DOMAIN = 0,
            COORDINATE_IN_CURRENT_UNIT = 1
        }

        public enum Justifications
        {
            RIGHT = 1,
            CENTER = 2,
            LEFT = 0
        }

        /// <summary>
        /// The declaration order differs from the numeric order. BASE is 3 and is the default used
        /// by the shorter constructors.
        /// </summary>
        public enum VerticalJustifications
        {
            HALF = 2,
            TOP = 0,
            CAP = 1,
            BASE = 3,
            BOTTOM = 4
        }
    }
}
