/*
 * Wraps a native tetrahedral mesh cell that has no managed fields of its own. Apart from
 * construction, it offers only op_Assign, which passes both cells' native handles to the native
 * assignment routine.
 */
namespace CYNOVIA.MeshViz.Data
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.MeshViz.Data;
    using CYNOVIA.Inventor;

    public class PbTetrahedronCell : PbCell
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal PbTetrahedronCell(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal PbTetrahedronCell(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
                    : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // If SetUnmanagedHandle or the base field setup throws, this stays false and the
            // finally block releases the wrapper.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::PbTetrahedronCell*)obj)), false);
                    // Calls the base version directly, because this class adds no fields.
                    base.InitializeManagedFields();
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

        public static unsafe void op_Assign(PbTetrahedronCell dst, PbTetrahedronCell cell)
        {
            // dst is dereferenced for its handle, so it must be non-null; cell is resolved through
            // GetUnmanagedHandle.
            global::PbTetrahedronCell.op_Assign((global::PbTetrahedronCell*)(((global::PbTetrahedronCell*)((IntPtr)(dst.m_HandleContainer.Handle)))), ((global::PbTetrahedronCell*)((IntPtr)(CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(cell)))));
        }

        public void ReleaseInstance()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
