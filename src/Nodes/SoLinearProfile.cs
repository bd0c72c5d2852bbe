/*
 * Wraps an existing native linear profile node; it adds no fields or methods and relies on
 * SoProfile for its index and linkage fields.
 */
using System;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;
namespace CYNOVIA.Inventor.Nodes
{

    /*
      class COIN_DLL_API SoLinearProfile : public SoProfile {
      index
      value
      }
    */
    public class SoLinearProfile : SoProfile
    {
        /// <summary>
        /// The base call reaches SoProfile's override, which builds index and linkage from offsets
        /// in this same native object, so it must stay for those fields to exist.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoLinearProfile(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoLinearProfile(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoLinearProfile*)obj.ToPointer());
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
