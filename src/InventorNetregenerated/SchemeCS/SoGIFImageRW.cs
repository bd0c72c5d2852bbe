/*
 * Wraps a native SoGIFImageRW object and adds no managed fields to SoRasterImageRW. Its
 * pointer-taking constructor adopts an existing native pointer and runs the inherited field setup.
 */
namespace CYNOVIA.Inventor.Image
{
    public partial class SoGIFImageRW : SoRasterImageRW
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoGIFImageRW(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoGIFImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoGIFImageRW* native = (global::SoGIFImageRW*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                // akav runs only when SetUnmanagedHandle or InitializeManagedFields threw, because
                // constructed is set to true right after both.
                if (!constructed)
                {
                    this.akav();
                }
            }
        }

        public void ReleaseInstance()
        {
            System.GC.SuppressFinalize((object)this);
            this.FinalizeFailedConstruction();
        }
    }
}
