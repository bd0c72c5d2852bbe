/*
 * Wraps a native volume skin node and adds no fields of its own to SoSlice. The pointer-taking
 * constructor adopts an existing native pointer and runs only the inherited field setup.
 */
namespace CYNOVIA.VolumeViz.Nodes
{
    public partial class SoVolumeSkin : SoSlice
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoVolumeSkin(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoVolumeSkin(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoVolumeSkin* native = (global::SoVolumeSkin*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // akhy runs only if SetUnmanagedHandle or InitializeManagedFields threw before
                    // constructed was set to true.
                    this.akhy();
                }
            }
        }

        public void ReleaseInstance()
        {
            System.GC.SuppressFinalize((object)this);
            this.Finalize();
        }
    }
}
