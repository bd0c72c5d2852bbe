/*
 * Wraps the native SoGDIVectorOutput in SoMeshVizGDIOutput.dll and forwards its two openFile
 * overloads. One takes no arguments, and the other targets a device context taken from an
 * SbDeviceContext. Both pass the native object pointer from m_HandleContainer as the thiscall this
 * argument.
 */
namespace CYNOVIA.HardCopy
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Projectors;

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class SoGDIVectorOutput : SoVectorOutput
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        [DllImport("SoMeshVizGDIOutput.dll", EntryPoint="?openFile@SoGDIVectorOutput@CYNOVIA@@QAEXXZ", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe void SoGDIVectorOutput_openFile(void* This);
        /// <summary>
        /// The two imports share a managed name and are told apart by their parameter lists and
        /// their distinct entry points.
        /// </summary>
        [DllImport("SoMeshVizGDIOutput.dll", EntryPoint="?openFile@SoGDIVectorOutput@CYNOVIA@@QAEXAAUHDC__@@@Z", CallingConvention=CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
        private static extern unsafe void SoGDIVectorOutput_openFile(void* This, [In, Out] void* hdc);

        public unsafe void OpenFile()
        {
            SoGDIVectorOutput_openFile(m_HandleContainer.Handle.ToPointer());
        }

        /// <summary>
        /// getDeviceContextOrDisplay supplies the raw context pointer, and a null hdc throws before
        /// any native call.
        /// </summary>
        public unsafe void OpenFile(SbDeviceContext hdc)
        {
            SoGDIVectorOutput_openFile(m_HandleContainer.Handle.ToPointer(), hdc.getDeviceContextOrDisplay());
        }

        protected internal SoGDIVectorOutput(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Wraps an existing native pointer without creating one. Base fields are bound after the
        /// handle is set, and a throw before flag is set calls DestroyInstance.
        /// </summary>
        protected internal unsafe SoGDIVectorOutput(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoGDIVectorOutput* dgdivectoroutputPtr1 = (global::SoGDIVectorOutput*)obj.ToPointer();
                SetUnmanagedHandle(new IntPtr((void*)dgdivectoroutputPtr1), false);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyInstance();
                }
            }
        }
    }
}
