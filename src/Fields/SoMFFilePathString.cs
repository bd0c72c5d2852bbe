namespace CYNOVIA.Inventor.Fields
{
using System;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
       class COIN_DLL_API SoMFFilePathString : public SoMFString 
       {

       public:
       static SoType getClassTypeId(void);

       SbBool checkValue(int index) const;

       void set1Value(int index, const SbString &newValue);
       void setValue(const SbString &newValue);
       void setValues(int start, int num, const SbString *newValues);

       protected:
       virtual ~SoMFFilePathString();
       };

    */
    public class SoMFFilePathString : SoMFString
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoMFFilePathString(SoNetBase.ConstructorCommand c)
        : base(c)
        {
        }

        /// <summary>
        /// Wraps a field that lives inside a native node, such as the url field of
        /// SoVRMLMovieTexture. It is created from an address inside that node and is not owned.
        /// </summary>
        protected internal unsafe SoMFFilePathString(IntPtr obj, SoNetBase.ConstructorCommand c)
          : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoMFFilePathString*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                // Disposes only on failure, when the flag was never set.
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
