/*
 * Wraps a native pyramid cell for managed callers. The pointer constructor adopts an existing
 * native cell, and op_Assign copies one native cell onto another through Module1.aebo.
 */
namespace CYNOVIA.MeshViz.Data
{
    using CYNOVIA.Inventor;
    using System;

    public class PbPyramidCell : PbCell
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal PbPyramidCell(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts the native object at obj rather than creating one, which is why the base receives
        /// DontCreateInstance. The flag becomes true only after the handle is set and the fields
        /// are initialized, so if either step throws, the finally block calls ajxo.
        /// </summary>
        protected internal unsafe PbPyramidCell(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool beforefieldinit = false;
            try
            {
                IntPtr ptr;
                global::PbPyramidCell* cellPointer = (global::PbPyramidCell*) obj.ToPointer();
                ptr = new IntPtr((void*) cellPointer);
                this.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                beforefieldinit = true;
            }
            finally
            {
                if (!beforefieldinit)
                {
                    this.ajxo();
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void op_Assign(PbPyramidCell dst, PbPyramidCell cell)
        {
            IntPtr ptr;
            // Both handles are resolved first; dst's native cell is the target and cell's is the
            // source.
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(cell);
            ptr = dst.m_HandleContainer.Handle;
            Module1.aebo((global::PbPyramidCell*) ptr.ToPointer(), (global::PbPyramidCell*) ptr2.ToPointer());
        }
    }
}
