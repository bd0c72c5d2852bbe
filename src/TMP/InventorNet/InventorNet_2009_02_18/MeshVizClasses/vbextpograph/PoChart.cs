/*
 * Wraps a native chart node for managed code. Each public field is a managed view over a native
 * field that sits at a fixed byte offset from the native object's handle. The views are built in
 * InitializeManagedFields once the handle is set. This class builds its own views first and then
 * the base class's views.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using System;
    using System.Runtime.CompilerServices;

    public class PoChart : PoGraphMaster
    {
        public SoSFEnum colorBinding;
        public SoSFNode material;
        public SoSFInt32 yValuesIndex;
        public SoSFInt32 colorValuesIndex;

        protected override void InitializeManagedFields()
        {
            // Each offset is added to the handle as a 64-bit integer. For example, a handle of
            // 0x1000 puts colorBinding's view at 0x1284.
            this.colorBinding = new SoSFEnum(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x284), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.yValuesIndex = new SoSFInt32(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x2b8), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.colorValuesIndex = new SoSFInt32(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x2dc), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.material = new SoSFNode(new IntPtr(base.m_HandleContainer.Handle.ToInt64() + 0x300), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal PoChart(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native object instead of creating one, then builds the field views
        /// over it.
        /// </summary>
        protected internal PoChart(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.SetUnmanagedHandle(obj, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // flag becomes true only after both steps succeed. If either step throws, the
                // half-built wrapper is disposed here and the exception still propagates.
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

        public enum ColorBindings
        {
            INHERITED = 0,
            PER_PART = 2,
            PER_VERTEX = 1
        }
    }
}
