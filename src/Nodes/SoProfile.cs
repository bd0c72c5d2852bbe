/*
 * Wraps a native profile node and exposes its index and linkage fields as managed field objects
 * placed at fixed offsets inside the native node. Field setup reads the handle stored by
 * SetUnmanagedHandle, which is why the pointer constructor sets the handle before calling
 * InitializeManagedFields.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using SFEnum = CYNOVIA.Inventor.Fields.SoSFEnum;
using MFInt32 = CYNOVIA.Inventor.Fields.SoMFInt32;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class COIN_DLL_API SoProfile : public SoNode {
      current index;
      linkage
      }
    */
    public class SoProfile : SoNode
    {
        public MFInt32 index;
        public SFEnum linkage;
        protected unsafe override void InitializeManagedFields()
        {
            // Instantiate index
            IntPtr ptr = m_HandleContainer.Handle, ptr0;
            // The cast to byte* makes 208 a byte offset from the start of the native node; linkage
            // sits 60 bytes further on, at 268.
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 208);
            index = new MFInt32(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate linkage
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 268);
            linkage = new SFEnum(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // This class's fields are built before base setup runs; SoLinearProfile reaches this
            // method through its own base call.
            base.InitializeManagedFields();
        }
        protected internal SoProfile(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoProfile(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoProfile*)obj.ToPointer());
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
        public enum Profiles
        {
            ADD_TO_CURRENT = 0x0002,
            START_FIRST = 0x0000,
            START_NEW = 0x0001
        };

    }
}
