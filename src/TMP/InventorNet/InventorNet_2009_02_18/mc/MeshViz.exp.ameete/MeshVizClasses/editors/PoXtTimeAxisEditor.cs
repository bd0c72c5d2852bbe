/*
 * Wraps a native time-axis editor created with a Windows Forms parent control, and adds a filter
 * set from two bit masks. The public constructors route to CommonConstructor and dispose the
 * object if it throws. The handle-adopting constructor only attaches to an existing native editor.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
    using CYNOVIA.Inventor;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class PoXtTimeAxisEditor : PoXtAxisEditor
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal PoXtTimeAxisEditor(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal PoXtTimeAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.SetUnmanagedHandle(obj, false);
                // Calls the base initialization directly; this class's own InitializeManagedFields
                // does nothing more.
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        public PoXtTimeAxisEditor(Control parent, string name) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(parent, name, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Same as the two-argument form with a null name.
        /// </summary>
        public PoXtTimeAxisEditor(Control parent) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(parent, null, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Both masks go to native code unchanged. Build them by OR-ing TimeAxisMasks values cast
        /// to uint; for example, START_DATE | END_DATE gives 3.
        /// </summary>
        public void SetTimeAxisFilter(uint inclusionMask, uint exclusionMask)
        {
            NativeMethods.PoXtTimeAxisEditor_SetTimeAxisFilter(base.m_HandleContainer.Handle, inclusionMask, exclusionMask);
        }

        /// <summary>
        /// Each member other than the two bounds is a single bit. ALL_TIME_MASK, 0x1ff, is the OR
        /// of all nine bits from 0x1 to 0x100, and NO_TIME_MASK sets none.
        /// </summary>
        public enum TimeAxisMasks
        {
            ALL_TIME_MASK = 0x1ff,
            DATE_FORMAT_MAPPING = 0x100,
            TIMES_PERIOD = 0x80,
            GRAD_REP = 0x40,
            GRAD_FIT = 0x20,
            LANGUAGE = 0x10,
            TYPE = 8,
            END_DATE = 2,
            START_DATE = 1,
            NO_TIME_MASK = 0,
            COORD = 4
        }
    }
}
