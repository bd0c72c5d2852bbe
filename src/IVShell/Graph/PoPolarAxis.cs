/*
 * Extends PoAxis with polar-axis attributes, wrapped as further field objects at byte offsets past
 * those PoAxis uses. Adopting a native PoPolarAxis runs this class's field setup, and that setup
 * chains through PoAxis and PoBaseAxis. If construction fails, cleanup uses PoAxis's ReleaseAxis.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;

    public class PoPolarAxis : PoAxis
    {
        public enum MultFactorPositions
        {
            MULT_FACTOR_START,
            MULT_FACTOR_END,
            MULT_FACTOR_EXTR,
            MULT_FACTOR_GRAD,
        }

        public CYNOVIA.Inventor.Fields.SoSFFloat offset;
        public CYNOVIA.Inventor.Fields.SoSFFloat startRadius;
        public CYNOVIA.Inventor.Fields.SoSFFloat endRadius;
        public CYNOVIA.Inventor.Fields.SoSFFloat theta;
        public CYNOVIA.Inventor.Fields.SoSFEnum multFactorPosition;
        public CYNOVIA.Inventor.Fields.SoSFFloat multFactorDistAxis;
        /// <summary>
        /// This method declares neither override nor new, so it hides PoAxis's version instead of
        /// overriding it. The constructor reaches it by a direct call. In the offsets, each
        /// SoSFFloat is 36 bytes before the next field; for example, 3696 is followed by 3732. Only
        /// multFactorPosition, an SoSFEnum at 3840, is 52 bytes before multFactorDistAxis at 3892.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            offset = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3696), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            startRadius = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3732), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            endRadius = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3768), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            theta = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3804), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            multFactorPosition = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3840), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            multFactorDistAxis = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3892), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // This call runs PoAxis's setup, so every inherited axis field is also filled after
            // this class's own fields.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// This returns the catalog from adur, or null when the native side returns null.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            object l = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            SoNodekitCatalog* result = global::Module1.adur();

            if (result == null)
            {
                return null;
            }
            else
            {
                System.IntPtr resultH = new System.IntPtr(result);
                return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(resultH, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
            }
        }
        protected internal PoPolarAxis(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// The constructor adopts the native object and calls this class's InitializeManagedFields.
        /// If that throws, ReleaseAxis runs before the exception propagates.
        /// </summary>
        protected internal unsafe PoPolarAxis(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try
            {
                global::PoPolarAxis* ptr = (global::PoPolarAxis*)obj.ToPointer();
                SetUnmanagedHandle(new System.IntPtr(ptr), false);
                InitializeManagedFields();

                success = true;
            }
            finally
            {
                if (!success)
                {
                    ReleaseAxis();
                }
            }
        }
        public void ReleasePolarAxis()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
