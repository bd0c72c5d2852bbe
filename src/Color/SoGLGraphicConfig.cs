/*
 * Wraps an existing native GL graphic-configuration object in a managed class with no fields or
 * calls of its own. The pointer constructor stops the base from creating a native object, records
 * the given pointer as this object's handle, runs field setup, and disposes the half-built
 * instance if either step throws.
 */
using System;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;
namespace CYNOVIA.Inventor.Components
{

    /*
      class SO3D_API SoGLGraphicConfig : public SoGraphicConfig
      {
      SO_NODE_ABSTRACT_HEADER(SoGLGraphicConfig);

      SoGLGraphicConfig();
      SoGLGraphicConfig(SoArguments* args, SoNotList* list);
      virtual ~SoGLGraphicConfig();
      };
    */
    public class SoGLGraphicConfig : SoGraphicConfig
    {
        /// <summary>
        /// Only forwards to the base class's setup, since this type adds no managed fields.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoGLGraphicConfig(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoGLGraphicConfig(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoGLGraphicConfig*)obj.ToPointer());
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
        /// <summary>
        /// Stops the finalizer from running for this instance and then calls
        /// FinalizeFailedConstruction; the constructor's finally block reaches this only when
        /// construction did not complete.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
