/*
 * Wraps a native nonlinear data mapping. GetType reads the mapping kind from native code as a
 * Types value. op_Assign hands a destination handle and a source handle to native code. Instances
 * are bound to an existing native pointer by the handle constructor, which also runs
 * InitializeManagedFields; in this class that only continues the base chain.
 */
namespace CYNOVIA.MeshViz.Graph
{
    public partial class PbNonLinearDataMapping2 : PbDataMapping
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe PbNonLinearDataMapping2.Types GetType()
        {
            System.IntPtr handle;

            handle = this.m_HandleContainer.Handle;
            // The native int is cast straight to Types with no range check, so a value other than
            // 0 or 1 produces an unnamed Types value instead of an exception.
            return (PbNonLinearDataMapping2.Types)global::Module1.adnb((global::PbNonLinearDataMapping2*)handle.ToPointer());
        }

        protected internal PbNonLinearDataMapping2(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe PbNonLinearDataMapping2(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::PbNonLinearDataMapping2* native = (global::PbNonLinearDataMapping2*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                // constructed is still false if SetUnmanagedHandle or InitializeManagedFields
                // threw, and in that case akdr runs before the exception propagates.
                if (!constructed)
                {
                    this.akdr();
                }
            }
        }

        /// <summary>
        /// Assignment operator
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public static unsafe void op_Assign(PbNonLinearDataMapping2 dst, PbNonLinearDataMapping2 nonLinearDataMap2)
        {
            System.IntPtr sourceHandle;
            System.IntPtr destinationHandle;

            sourceHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(nonLinearDataMap2);
            // dst is dereferenced directly, so a null dst throws NullReferenceException before any
            // native call. The source handle comes through GetUnmanagedHandle instead, and adnd
            // receives the destination first and the source second.
            destinationHandle = dst.m_HandleContainer.Handle;
            global::Module1.adnd((global::PbNonLinearDataMapping2*)destinationHandle.ToPointer(), (global::PbNonLinearDataMapping2*)sourceHandle.ToPointer());
        }

        public enum Types
        {
            LINEAR_PER_LEVEL = 1,
            NON_LINEAR_PER_LEVEL = 0,
        }

        public void ReleaseInstance()
        {
            System.GC.SuppressFinalize((object)this);
            this.FinalizeFailedConstruction();
        }
    }
}
