/*
 * Wraps a native VRML texture node and exposes its repeatS and repeatT fields as managed objects
 * at fixed byte offsets inside it. SoVRMLMovieTexture derives from this class and reaches this
 * setup through its own base call after building its own fields.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using SFBool = CYNOVIA.Inventor.Fields.SoSFBool;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class VRML97__API SoVRMLTexture : public SoVRMLNode
      {
      boolean change repeatS
      boolean change repeatT
      }

    */
    public class SoVRMLTexture : SoVRMLNode
    {
        public SFBool repeatS;
        public SFBool repeatT;
        protected unsafe void InitializeManagedFields()
        {
            // Instantiate repeatS
            IntPtr ptr = m_HandleContainer.Handle, ptr0;
            // Byte offsets because of the byte* cast: repeatS at 244 and repeatT 36 bytes later at
            // 280.
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 244);
            repeatS = new SFBool(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate repeatT
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 280);
            repeatT = new SFBool(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs last so this class's two fields exist before SoVRMLNode's setup continues.
            base.InitializeManagedFields();
        }
        protected internal SoVRMLTexture(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoVRMLTexture(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoVRMLTexture*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                // Reached only when setup threw; the exception continues to the caller after
                // Dispose.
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
