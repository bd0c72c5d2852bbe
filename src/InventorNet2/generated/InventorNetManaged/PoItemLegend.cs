/*
 * Wraps a native item legend and exposes its fields as managed field wrappers. The public
 * constructor copies the item strings to unmanaged ANSI memory, pins them together with the
 * optional colour array, and passes both to Module1.PoItemLegend_New. The returned pointer becomes
 * this wrapper's handle. Once a handle is set, by that path or by the internal pointer
 * constructor, InitializeManagedFields builds each field wrapper at a fixed byte offset from the
 * handle and then wires the PoLegend fields. If any constructor fails, its finally block calls
 * DestroyPoLegend.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;



    public partial class PoItemLegend : PoLegend
    {
        /// <summary>
        /// The string copies exist only for the length of this call: they are allocated before the
        /// try and freed in the finally. The native call receives _item.Length as the item count.
        /// </summary>
        private unsafe void CommonConstructor(SbVec2f _start, SbVec2f _end, string[] _item, SbColor[] _itemColor)
        {
            // Holds one HGlobal allocation per item. _item must not be null, because its Length is
            // read directly.
            System.IntPtr[] items = new System.IntPtr[_item.Length];
            for (int i = 0; i < _item.Length; i++)
                items[i] = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(_item[i]);
            try
            {
                // fixed pins both arrays so the garbage collector cannot move them while the
                // native call reads them. A null _itemColor, as passed by the three-argument
                // constructor, gives a null color_ptr.
                fixed (System.IntPtr* item_ptr = items)
                fixed (SbColor* color_ptr = _itemColor)
                {
                    // The SbColor array reaches the native side as a flat float pointer. The
                    // handle is set with true here, unlike the false used when an existing native
                    // pointer is wrapped.
                    SetUnmanagedHandle(new System.IntPtr(global::Module1.PoItemLegend_New(_start.x, _start.y, _end.x, _end.y, _item.Length, (sbyte**)item_ptr, (float*)color_ptr)), true);
                }
                // Fields are wired only after the handle is set, because every field address is
                // computed from it.
                InitializeManagedFields();
            }
            finally
            {
                // Runs whether or not PoItemLegend_New or InitializeManagedFields throws, so each
                // string copy is freed on both paths.
                foreach (System.IntPtr item in items)
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(item);
            }
        }

        /// <summary>
        /// Remain null until InitializeManagedFields runs; each one is a view onto a field of the
        /// native object.
        /// </summary>
        public SoSFVec2f start;
        public SoSFVec2f end;
        public SoMFString item;
        public SoSFBool boxVisibility;
        public SoMFColor boxColor;
        public SoSFBool lineVisibility;
        public SoMFColor lineColor;
        public SoMFFloat lineSize;
        public SoMFUShort linePattern;
        public SoSFBool markerVisibility;
        public SoMFColor markerColor;
        public SoMFFloat markerSize;
        public SoMFString markerString;
        /// <summary>
        /// Each wrapper is created at the handle plus a fixed byte offset, so every offset must
        /// match the native object's layout. base.InitializeManagedFields runs last, after this
        /// class's fields are wired.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr unmanaged = IntPtr.Zero;
            IntPtr intPtr = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr.ToPointer() + 2704);
            this.start = new SoSFVec2f(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr2 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr2.ToPointer() + 2744);
            this.end = new SoSFVec2f(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr3 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr3.ToPointer() + 2784);
            this.item = new SoMFString(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr4 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr4.ToPointer() + 2844);
            this.boxVisibility = new SoSFBool(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr5 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr5.ToPointer() + 2880);
            this.boxColor = new SoMFColor(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr6 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr6.ToPointer() + 2940);
            this.lineVisibility = new SoSFBool(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr7 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr7.ToPointer() + 2976);
            this.lineColor = new SoMFColor(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr8 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr8.ToPointer() + 3036);
            this.lineSize = new SoMFFloat(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr9 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr9.ToPointer() + 3096);
            this.linePattern = new SoMFUShort(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr10 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr10.ToPointer() + 3156);
            this.markerVisibility = new SoSFBool(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr11 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr11.ToPointer() + 3192);
            this.markerColor = new SoMFColor(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr12 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr12.ToPointer() + 3252);
            this.markerSize = new SoMFFloat(unmanaged, ConstructorCommand.CreateFromInstance);

            IntPtr intPtr13 = base.m_HandleContainer.Handle;
            unmanaged = new IntPtr((byte*)intPtr13.ToPointer() + 3312);
            this.markerString = new SoMFString(unmanaged, ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }
        /// <summary>
        /// Forwards the command unchanged to PoLegend and sets no handle of its own.
        /// </summary>
        protected internal PoItemLegend(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Wraps an already existing native object: the handle is set with false and the fields are
        /// wired from it. If either step throws, the finally calls DestroyPoLegend.
        /// </summary>
        protected internal unsafe PoItemLegend(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::PoItemLegend* ptr = (global::PoItemLegend*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                base.SetUnmanagedHandle(unmanaged, false);
                InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyPoLegend();
                }
            }
        }

        /// <summary>
        /// Passes a null colour array. Any exception in CommonConstructor leaves reservedParent_
        /// false, so DestroyPoLegend runs.
        /// </summary>
        public PoItemLegend([In] SbVec2f _start, [In] SbVec2f _end, string[] _item)
              : base(ConstructorCommand.DontCreateInstance)
        {
            bool reservedParent_ = false;
            try
            {
                CommonConstructor(_start, _end, _item, null);
                reservedParent_ = true;
            }
            finally
            {
                if (reservedParent_ == false)
                {
                    DestroyPoLegend();
                }
            }
        }
        /// <summary>
        /// Reads ConstructorMutex before the native call; the discard keeps the read without
        /// storing it. Returns null when Module1.adsh gives a null pointer; otherwise
        /// PanObjectManager maps the pointer to a managed SoNodekitCatalog.
        /// </summary>
        public static new unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            _ = ConstructorMutex;
            global::SoNodekitCatalog* intPtr = Module1.adsh();
            if (intPtr == null)
            {
                return null;
            }
            IntPtr unmanaged = new IntPtr(intPtr);
            return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(unmanaged, typeof(SoNodekitCatalog));
        }




        /// <summary>
        /// Suppresses the finalizer first, then calls FinalizeFailedConstruction directly.
        /// </summary>
        public void DestroyPoItemLegend()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
