/*
 * Wraps the native PoRibbon curve node and adds one float field, width, on top of what PoCurveLine
 * binds. The width wrapper sits at a fixed byte offset inside the native object. Both
 * InitializeManagedFields and the wrapping constructor bind it the same way, before the base
 * fields. GetClassNodekitCatalog returns the class-wide catalog without needing an instance.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Nodekits;

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class PoRibbon : PoCurveLine
    {
        public SoSFFloat width;

        protected unsafe void InitializeManagedFields()
        {
            // Points into the native object at offset 0x40c, so it is usable only while the handle
            // refers to a live native ribbon.
            this.width = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x40c), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// A null native catalog gives null, and otherwise PanObjectManager supplies the managed
        /// wrapper for that pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* kitcatalogPtr1 = PoRibbon_GetClassNodekitCatalog();
            if (kitcatalogPtr1 == null)
            {
                return null;
            }
            return (SoNodekitCatalog) PanObjectManager.GetManagedObjectFor(new IntPtr((void*)kitcatalogPtr1), typeof(SoNodekitCatalog));
        }

        protected internal PoRibbon(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Binds width inline, with the same offset as InitializeManagedFields, instead of calling
        /// that method, and the c argument is unused. If either binding throws, flag stays false
        /// and DestroyInstance runs.
        /// </summary>
        protected internal unsafe PoRibbon(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::PoRibbon* dribbonPtr1 = (global::PoRibbon*)obj.ToPointer();
                SetUnmanagedHandle(new IntPtr((void*)dribbonPtr1), false);
                this.width = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 0x40c), SoNetBase.ConstructorCommand.CreateFromInstance);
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

        [DllImport("SoMeshViz.dll", EntryPoint="?GetClassNodekitCatalog@PoRibbon@CYNOVIA@@SAPAVSoNodekitCatalog@2@XZ", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe global::SoNodekitCatalog* PoRibbon_GetClassNodekitCatalog();
    }
}
