/*
 * Wraps a native engine with two multi-valued float inputs, x and y, and one output, vector. The
 * wrapping constructor sets the handle and then builds each wrapper at a fixed byte offset from
 * it. If anything throws during that, the wrapper is released.
 */
namespace CYNOVIA.Inventor.Engines
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor;

    public class SoComposeVec2f : SoEngine
    {
        public SoMFFloat x;

        public SoMFFloat y;

        public SoEngineOutput vector;

        protected void InitializeManagedFields()
        {
            // The inputs sit at offsets 84 and 144 and the output at 204 from the handle, so the
            // handle must be set before this runs.
            x = new SoMFFloat(IntPtr.Add(m_HandleContainer.Handle, 84), SoNetBase.ConstructorCommand.CreateFromInstance);
            y = new SoMFFloat(IntPtr.Add(m_HandleContainer.Handle, 144), SoNetBase.ConstructorCommand.CreateFromInstance);
            vector = new SoEngineOutput(IntPtr.Add(m_HandleContainer.Handle, 204), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base wrappers are built after this class's three.
            base.InitializeManagedFields();
        }

        protected internal SoComposeVec2f(SoNetBase.ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SoComposeVec2f(IntPtr obj, SoNetBase.ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // If construction throws, the finally block calls ReleaseInstance, which suppresses
            // finalization and runs FinalizeFailedConstruction; the exception still propagates.
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    SetUnmanagedHandle(((IntPtr)((global::SoComposeVec2f*)obj)), false);
                    InitializeManagedFields();
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }

        public void ReleaseInstance()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
