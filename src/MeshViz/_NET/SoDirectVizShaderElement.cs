/*
 * Managed wrapper for a replaced-element class whose only operation is the static Set. Set
 * forwards a state, node and shader to native code as raw unmanaged handles. Instances are built
 * around existing native pointers, and the class adds no fields.
 */
namespace CYNOVIA.Inventor.Elements
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.DirectViznodes;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using System;
    using System.Security;

    public class SoDirectVizShaderElement : SoReplacedElement
    {
        /// <summary>
        /// There are no fields of its own, so this only forwards to the base.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public static unsafe void Set(SoState state, SoNode node, SoDirectVizShader shader)
        {
            // No instance is needed: each managed argument is turned into its unmanaged handle,
            // and the three are passed in the order state, node, shader.
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(node);
            IntPtr ptr3 = SoNetBase.GetUnmanagedHandle(shader);
            Module1.ajlo((global::SoState*) unmanagedHandle.ToPointer(), (global::SoNode*) ptr2.ToPointer(), (global::SoDirectVizShader*) ptr3.ToPointer());
        }

        protected internal SoDirectVizShaderElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts the native object at obj; if setup fails, the finally block calls akbj before the
        /// exception leaves.
        /// </summary>
        protected internal unsafe SoDirectVizShaderElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr owner = new IntPtr((void*) ((global::SoDirectVizShaderElement*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.akbj();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
