/*
 * Wraps a native wedge cell so managed code can refer to it and copy one cell's native state into
 * another. The wrapping constructor binds an existing native pointer with false under the usual
 * try/finally cleanup. op_Assign resolves both native handles and calls the native assign entry
 * point.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Security;
using CYNOVIA.Inventor;

    public class PbWedgeCell : PbCell
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        protected internal PbWedgeCell(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// No native object is created here; the given pointer is attached, and cleanup runs only
        /// if an exception stops construction before suppress_finalize is set.
        /// </summary>
        protected internal unsafe PbWedgeCell(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::PbWedgeCell* native_ = (global::PbWedgeCell*)((void*)obj);
                IntPtr this_native;
                this_native = (IntPtr)native_;
                this.SetUnmanagedHandle(this_native, false);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        /// <summary>
        /// The source handle comes from GetUnmanagedHandle, while dst's handle is read from its
        /// container directly, so dst must not be null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void op_Assign(CYNOVIA.MeshViz.Data.PbWedgeCell dst, CYNOVIA.MeshViz.Data.PbWedgeCell cell)
        {
            IntPtr handle_dst;
            IntPtr sourceHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(cell);
            handle_dst = dst.m_HandleContainer.Handle;
            Module1.PbWedgeCell_Assign((global::PbWedgeCell*)((void*)handle_dst), (global::PbWedgeCell*)((void*)sourceHandle));
        }
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
