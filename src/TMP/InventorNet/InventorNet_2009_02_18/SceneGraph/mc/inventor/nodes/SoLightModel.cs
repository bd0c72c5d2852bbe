/*
 * Wraps a native light-model node and exposes its single enum field, model, whose values are
 * listed in Models.
 */
namespace CYNOVIA.Inventor.Nodes
{
    using CYNOVIA.Inventor.Fields;
    using System;
    using System.Runtime.CompilerServices;

    public class SoLightModel : SoNode
    {
        public SoSFEnum model;

        protected void InitializeManagedFields()
        {
            this.model = new SoSFEnum(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0xd0), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoLightModel(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal SoLightModel(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // The handle must be set before the field is built, because the field's address is
            // computed from m_HandleContainer.Handle.
            bool flag = false;
            try
            {
                base.SetUnmanagedHandle(obj, false);
                // Repeats the body of InitializeManagedFields instead of calling it, so the 0xd0
                // offset appears in both places and must change in both.
                this.model = new SoSFEnum(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0xd0), SoNetBase.ConstructorCommand.CreateFromInstance);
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

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// The numeric values are explicit, so reordering the members does not change them.
        /// </summary>
        public enum Models
        {
            PHONG = 1,
            BASE_COLOR = 0
        }
    }
}
