/*
 * Lets managed code add a shader parameter to a native accumulated element within a traversal
 * state. Add is the only operation; the rest attaches the wrapper to an existing native element
 * and disposes it if setup throws.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using SoState = CYNOVIA.Inventor.Misc.SoState;
using SoShaderParameter = CYNOVIA.Inventor.Nodes.SoShaderParameter;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;
using SoMFNode = CYNOVIA.Inventor.Fields.SoMFNode;

    /*
      class COIN_DLL_EXPORT SoUniformShaderParameterElement : public SoAccumulatedElement {
      typedef SoAccumulatedElement inherited;
    */
    public class SoUniformShaderParameterElement : SoAccumulatedElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        public unsafe static void Add(SoState state, SoShaderParameter param, SoMFNode shaderObjects)
        {
            // All three handles are fetched and the native call made inside the ConstructorMutex
            // lock, so the add cannot interleave with other static wrapper calls that lock the
            // same object.
            lock (ConstructorMutex)
            {
                IntPtr ptr2, ptr1, ptr0;
                // Argument order matters to the native function: state first, then the parameter,
                // then the shaderObjects multi-node field.
                ptr0 = SoNetBase.GetUnmanagedHandle(state);
                ptr1 = SoNetBase.GetUnmanagedHandle(param);
                ptr2 = SoNetBase.GetUnmanagedHandle(shaderObjects);
                _Module1.SoUniformShaderParameterElement_Add(((_SoState*)ptr0.ToPointer()), ((_SoShaderParameter*)ptr1.ToPointer()), ((_SoMFNode*)ptr2.ToPointer()));
            }
        }
        protected internal SoUniformShaderParameterElement(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoUniformShaderParameterElement(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoUniformShaderParameterElement*)obj.ToPointer());
                // false because the pointer is an existing native element handed in, not one this
                // wrapper created.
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
