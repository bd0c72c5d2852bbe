/*
 * Managed wrapper for a native particle-motion node that adds a line width field and two colour
 * fields. InitializeManagedFields binds each field as a view at its own fixed offset in the native
 * object, then lets the base class bind its fields. The pointer constructor adopts an existing
 * native object and calls the virtual InitializeManagedFields, so an override in a derived class
 * also runs there.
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




    public unsafe partial class PoStreamLineMotion : PoStreamParticleMotion
    {
        /// <summary>
        /// Views native memory at handle + 2044. The two colour fields follow at 2080 and 2124.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat lineWidth;
        public CYNOVIA.Inventor.Fields.SoSFColor lineColor;
        public CYNOVIA.Inventor.Fields.SoSFColor particleColor;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    // Each address is recomputed from the handle rather than from the previous
                    // field, so reordering these steps does not shift any field.
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)2044;
                    this.lineWidth = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)2080;
                    this.lineColor = new CYNOVIA.Inventor.Fields.SoSFColor(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)2124;
                    this.particleColor = new CYNOVIA.Inventor.Fields.SoSFColor(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    // The base binding runs only after this class's three fields are bound.
                    base.InitializeManagedFields();
                }
            }
        }
        /// <summary>
        /// Returns null when the native catalog pointer is null. Otherwise it returns the managed
        /// wrapper that PanObjectManager gives for it.
        /// </summary>
        public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            global::SoNodekitCatalog* val = Module1.PoStreamLineMotion_getClassNodekitCatalog();
            if (((void*)val) == null)
            {
                return null;
            }
            IntPtr obj = new IntPtr((void*)val);
            return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(
                        obj,
                        typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
        }
        protected internal PoStreamLineMotion(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        protected internal PoStreamLineMotion(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::PoStreamLineMotion* poStreamLineMotion = (global::PoStreamLineMotion*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)poStreamLineMotion);
                    this.SetUnmanagedHandle(obj2, false);
                    // This is a virtual call rather than an inline copy of the binding, so the
                    // offsets live in one place only.
                    this.InitializeManagedFields();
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
