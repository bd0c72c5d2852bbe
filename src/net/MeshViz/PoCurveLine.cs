/*
 * Wraps a native curve chart node with three thickness fields: an index, a binding enum and a
 * factor. The wrapping constructor sets the handle, builds these wrappers at fixed offsets into
 * the native object, and then defers to PoChart for the inherited fields. On any throw,
 * ReleaseInstance suppresses finalization and runs the failed-construction cleanup.
 * GetClassNodekitCatalog maps the native class catalog to a managed SoNodekitCatalog, and returns
 * null when the native call gives null.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using System;	
    using CYNOVIA.Inventor;	
    using CYNOVIA.Inventor.Fields;	
    using CYNOVIA.MeshViz.Graph;	
    using CYNOVIA.Inventor;	
    using CYNOVIA.Inventor.Nodekits;

    public class PoCurveLine : PoChart
    {
        /// <summary>
        /// Named values 0 and 1 for the thicknessBinding SoSFEnum.
        /// </summary>
        public enum ThicknessBindings {
            PER_PART_THICKNESS = 0,
            PER_VERTEX_THICKNESS = 1,
        }

        public SoSFInt32 thicknessIndex;

        public SoSFEnum thicknessBinding;

        public SoSFFloat thicknessFactor;

        protected void InitializeManagedFields()
        {
            // The offsets 876, 912 and 964 are added to the handle, so the handle must be set
            // before this runs.
            thicknessIndex = new SoSFInt32(IntPtr.Add(m_HandleContainer.Handle, 876), SoNetBase.ConstructorCommand.CreateFromInstance);
            thicknessBinding = new SoSFEnum(IntPtr.Add(m_HandleContainer.Handle, 912), SoNetBase.ConstructorCommand.CreateFromInstance);
            thicknessFactor = new SoSFFloat(IntPtr.Add(m_HandleContainer.Handle, 964), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Inherited wrappers come after this class's own.
            base.InitializeManagedFields();
        }

        protected internal PoCurveLine(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal PoCurveLine(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
                    : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Set only after both steps succeed; the finally block uses it to decide whether to
            // release.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::PoCurveLine*)obj)), false);
                    InitializeManagedFields();
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }

        public static SoNodekitCatalog GetClassNodekitCatalog()
        {
            unsafe
            {
                global::SoNodekitCatalog * res = global::PoCurveLine.GetClassNodekitCatalog();
                if (res == (null))
                {
                    return (null);
                }
                // Requests a managed wrapper of type SoNodekitCatalog for the native pointer and
                // casts the result to that type.
                return (((SoNodekitCatalog)((CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(((IntPtr)(((void*)((global::SoNodekitCatalog*)(res))))), (typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)))))));
            }
        }

        /// <summary>
        /// PoCurveFilling declares its own ReleaseInstance with new, so which one runs depends on
        /// the static type of the reference.
        /// </summary>
        public void ReleaseInstance(
        )
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
