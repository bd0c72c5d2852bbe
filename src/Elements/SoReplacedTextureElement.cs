/*
 * Wraps a native texture element so subclasses such as SoTextureCoordinateBindingElement can
 * attach to an existing native instance; it creates nothing itself and exposes nothing beyond
 * construction and Dispose.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class COIN_DLL_API SoReplacedTextureElement : public SoElement 
      {

      protected:
      SoReplacedTextureElement();
      });
    */
    public class SoReplacedTextureElement : SoElement
    {
        /// <summary>
        /// An override, so a subclass calling base.InitializeManagedFields lands here before
        /// continuing to SoElement.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        protected internal SoReplacedTextureElement(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoReplacedTextureElement(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoReplacedTextureElement*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                // Dispose runs only when handle setup or field setup threw, and the exception
                // still propagates afterwards.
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
