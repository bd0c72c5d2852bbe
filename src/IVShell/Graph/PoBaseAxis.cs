/*
 * Forms the middle layer of the axis hierarchy between PoGraphMaster and PoAxis. It adds no fields
 * of its own, and its initialization only passes on to the base. It offers a class-level catalog
 * lookup and the shared pattern of adopting a native object and releasing it on failure.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;

    public class PoBaseAxis : PoGraphMaster
    {
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// This returns the catalog from adpd, or null when the native side returns null.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            object l = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            SoNodekitCatalog* result = global::Module1.adpd();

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
        protected internal PoBaseAxis(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// The constructor adopts the native object and runs PoGraphMaster's field setup. If that
        /// throws, akag runs in the finally block and the exception propagates.
        /// </summary>
        protected internal unsafe PoBaseAxis(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try
            {
                global::PoBaseAxis* ptr = (global::PoBaseAxis*)obj.ToPointer();
                SetUnmanagedHandle(new System.IntPtr(ptr), false);
                base.InitializeManagedFields();

                success = true;
            }
            finally
            {
                if (!success)
                {
                    akag();
                }
            }
        }
        public void ReleaseBaseAxis()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
