/*
 * Managed wrapper one level below SoGLGraphicConfig, built the same way: the pointer constructor
 * passes DontCreateInstance up the chain, stores the given pointer with SetUnmanagedHandle(ptr,
 * false), runs InitializeManagedFields, and disposes itself if either step throws.
 */
using System;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;
namespace CYNOVIA.Inventor.Components
{

    public class SoWinGLGraphicConfig : SoGLGraphicConfig
    {
        /// <summary>
        /// Reaches SoGLGraphicConfig's setup, which in turn forwards further up the chain.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoWinGLGraphicConfig(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoWinGLGraphicConfig(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoWinGLGraphicConfig*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
