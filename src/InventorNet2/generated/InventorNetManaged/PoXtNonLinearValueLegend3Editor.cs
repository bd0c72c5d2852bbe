/*
 * Wraps a native non-linear value legend editor built on PoXtAutoValueLegendEditor and adds one
 * filter call. Both public constructors pass a Windows Forms parent and an optional name to the
 * base CommonConstructor. The internal constructor wraps an existing native pointer. Each
 * constructor calls DestroyPoXtAutoValueLegendEditor if construction throws.
 * SetNonLinearValueLegend3Filter sends its two masks unchanged to Module1.adyc, together with the
 * current handle.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
using System;
using System.Windows.Forms;



    public partial class PoXtNonLinearValueLegend3Editor : PoXtAutoValueLegendEditor
    {
        /// <summary>
        /// Both members equal 0, so passing either name as a mask passes 0.
        /// </summary>
        public enum NonLinearValueLegend3Masks : int
        {
            NO_NON_LINEAR_VALUE_MASK = 0,
            ALL_NON_LINEAR_VALUE_MASK = 0,
        }
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        protected internal PoXtNonLinearValueLegend3Editor(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Sets the handle with false and wires only the base fields, since this class has none of
        /// its own.
        /// </summary>
        protected internal unsafe PoXtNonLinearValueLegend3Editor(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::PoXtNonLinearValueLegend3Editor* ptr = (global::PoXtNonLinearValueLegend3Editor*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                base.SetUnmanagedHandle(unmanaged, false);
                base.InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroyPoXtAutoValueLegendEditor();
                }
            }
        }

        /// <summary>
        /// Passes true as the third CommonConstructor argument. The single-argument constructor
        /// passes the same value.
        /// </summary>
        public PoXtNonLinearValueLegend3Editor(Control parent, string name)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                CommonConstructor(parent, name, true);
                flag = true;
            }
            finally
            {
                if (flag == false)
                {
                    DestroyPoXtAutoValueLegendEditor();
                }
            }
        }

        /// <summary>
        /// Behaves like the named constructor, with the name passed as null.
        /// </summary>
        public PoXtNonLinearValueLegend3Editor(Control parent)
                : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                CommonConstructor(parent, null, true);
                flag = true;
            }
            finally
            {
                if (flag == false)
                {
                    DestroyPoXtAutoValueLegendEditor();
                }
            }
        }

        /// <summary>
        /// Reads the handle from m_HandleContainer on each call and casts it to the native editor
        /// type before passing the masks on.
        /// </summary>
        public unsafe void SetNonLinearValueLegend3Filter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr unmanaged = this.m_HandleContainer.Handle;
            Module1.adyc((global::PoXtNonLinearValueLegend3Editor*)unmanaged.ToPointer(), inclusionMask, exclusionMask);
        }




        /// <summary>
        /// Suppresses the finalizer, then calls FinalizeFailedConstruction.
        /// </summary>
        public void DestroyPoXtNonLinearValueLegend3Editor()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
