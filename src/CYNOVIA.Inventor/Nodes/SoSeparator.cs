/*
 * Wraps a native separator node and exposes its caching, culling, fast-editing and render-unit
 * fields as SoSFEnum and SoSFInt32 objects. These are built over the node's own memory rather than
 * as separate objects. Each field wrapper is created with CreateFromInstance at a fixed byte
 * offset from the node handle. That is why the handle must be set before InitializeManagedFields
 * runs, as the handle-wrapping constructor does.
 */
namespace CYNOVIA.Inventor.Nodes
{
    using System;
    using MC.Util;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Fields;

    public class SoSeparator : SoGroup
    {
        public SoSFEnum renderCaching;
        public SoSFEnum boundingBoxCaching;
        public SoSFEnum renderCulling;
        public SoSFEnum pickCulling;
        public SoSFEnum directVizCaching;
        public SoSFEnum fastEditing;
        public SoSFInt32 renderUnitId;

        protected unsafe override void InitializeManagedFields()
        {
            // The offsets must match the native node's field layout; a wrong offset would point a
            // wrapper at some other part of the node.
            renderCaching = new SoSFEnum(IntPtr.Add(this.m_HandleContainer.Handle, 212), ConstructorCommand.CreateFromInstance);
            boundingBoxCaching = new SoSFEnum(IntPtr.Add(this.m_HandleContainer.Handle, 264), ConstructorCommand.CreateFromInstance);
            renderCulling = new SoSFEnum(IntPtr.Add(this.m_HandleContainer.Handle, 316), ConstructorCommand.CreateFromInstance);
            pickCulling = new SoSFEnum(IntPtr.Add(this.m_HandleContainer.Handle, 368), ConstructorCommand.CreateFromInstance);
            directVizCaching = new SoSFEnum(IntPtr.Add(this.m_HandleContainer.Handle, 420), ConstructorCommand.CreateFromInstance);
            fastEditing = new SoSFEnum(IntPtr.Add(this.m_HandleContainer.Handle, 472), ConstructorCommand.CreateFromInstance);
            renderUnitId = new SoSFInt32(IntPtr.Add(this.m_HandleContainer.Handle, 524), ConstructorCommand.CreateFromInstance);
            // Base fields are initialized after this class's own wrappers are created.
            base.InitializeManagedFields();
        }

        public enum Cachings
        {
            OFF = 0, ON = 1, AUTO = 2,
        }

        public enum FastEditings
        {
            /// <summary>
            /// FastEditings starts at 1, while Cachings starts at 0.
            /// </summary>
            DISABLE = 1, KEEP_ZBUFFER = 2, CLEAR_ZBUFFER = 3,
        }

        // Constructor
        protected internal SoSeparator(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        // Copy constructor
        protected internal unsafe SoSeparator(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool initialized = false;
            try
            {
                // Must come before InitializeManagedFields, which adds the field offsets to this
                // handle.
                SetUnmanagedHandle(obj, false);
                InitializeManagedFields();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    this.Dispose();
            }
        }

        ~SoSeparator()
        {
        }
    }
}
