/*
 * Managed wrapper for a native cell-shape node that exposes one float field, offset, as a view
 * onto memory inside the native object. The field is bound by adding a fixed byte offset to the
 * native handle. This binding appears in InitializeManagedFields and again, inline, in the
 * pointer-adopting constructor. GetClassNodekitCatalog returns the class-wide catalog wrapper, or
 * null when the native side gives none.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.MathDLX;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;




    public unsafe partial class PoCellIndices : PoCellShape
    {
        /// <summary>
        /// Bound to native memory at handle + 1612 rather than holding its own value. It is null
        /// until field setup runs.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat offset;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    // The offset is added to the handle's raw address, so it has to match the
                    // native object layout.
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)1612;
                    this.offset = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                }
            }
        }
        /// <summary>
        /// Static: it maps the native catalog pointer to its managed wrapper through
        /// PanObjectManager. A null pointer returns null instead of being wrapped.
        /// </summary>
        public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            global::SoNodekitCatalog* val = Module1.PoCellIndices_getClassNodekitCatalog();
            if (((void*)val) == null)
            {
                return null;
            }
            IntPtr obj = new IntPtr((void*)val);
            return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj,
                            typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
        }
        protected internal PoCellIndices(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        protected internal PoCellIndices(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::PoCellIndices* poCellIndices = (global::PoCellIndices*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)poCellIndices);
                    this.SetUnmanagedHandle(obj2, false);
                    {
                        // Same binding as InitializeManagedFields, written inline. A change to the
                        // offset or field type has to be made in both places.
                        nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)1612;
                        this.offset = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                        base.InitializeManagedFields();
                    }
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
    }
}
