/*
 * Wraps a native chart node that extends the curve-line node with three filling fields: threshold,
 * width and an orientation enum. Binding an existing native pointer sets the handle and builds
 * this class's three wrappers. It then lets PoCurveLine and the classes above it build theirs, and
 * a throw anywhere along the way releases the wrapper. A static accessor returns the class's
 * nodekit catalog as a managed object, or null.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using System;	
    using CYNOVIA.Inventor;	
    using CYNOVIA.Inventor.Fields;	
    using CYNOVIA.MeshViz.Graph;	
    using CYNOVIA.Inventor;	
    using CYNOVIA.Inventor.Nodekits;

    public class PoCurveFilling : PoCurveLine
    {
        /// <summary>
        /// Named values 0 and 1 for use with the orientation SoSFEnum.
        /// </summary>
        public enum Orientations {
            HORIZONTAL = 0,
            VERTICAL = 1,
        }

        public SoSFFloat threshold;

        public SoSFFloat width;

        public SoSFEnum orientation;

        protected void InitializeManagedFields()
        {
            // Offsets 1036, 1072 and 1108 lie past PoCurveLine's fields at 876 to 964, so each
            // wrapper addresses a different place in the same native object.
            threshold = new SoSFFloat(IntPtr.Add(m_HandleContainer.Handle, 1036), SoNetBase.ConstructorCommand.CreateFromInstance);
            width = new SoSFFloat(IntPtr.Add(m_HandleContainer.Handle, 1072), SoNetBase.ConstructorCommand.CreateFromInstance);
            orientation = new SoSFEnum(IntPtr.Add(m_HandleContainer.Handle, 1108), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Through PoCurveLine's method, this builds thicknessIndex, thicknessBinding and
            // thicknessFactor, then continues to PoChart.
            base.InitializeManagedFields();
        }

        protected internal PoCurveFilling(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal PoCurveFilling(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
                    : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Stays false if binding or field setup throws; the finally block then calls
            // ReleaseInstance and the exception propagates.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::PoCurveFilling*)obj)), false);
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
                global::SoNodekitCatalog * res = global::PoCurveFilling.GetClassNodekitCatalog();
                // A null native catalog is returned as null instead of being wrapped.
                if (res == (null))
                {
                    return (null);
                }
                return (((SoNodekitCatalog)((CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(((IntPtr)(((void*)((global::SoNodekitCatalog*)(res))))), (typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)))))));
            }
        }

        /// <summary>
        /// Hides PoCurveLine.ReleaseInstance, so calls made through a PoCurveFilling reference bind
        /// here; the steps are the same.
        /// </summary>
        public new void ReleaseInstance(
        )
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
