/*
 * Records an SoROI node for a given node in a traversal state. The static Set turns the state,
 * node and SoROI wrappers into unmanaged handles and passes them to a single native call. The
 * constructors either leave creation to the base or adopt an existing native element.
 */
namespace CYNOVIA.LDM.Elements
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.VRMLnodes;
    public class SoROIElement : SoReplacedElement
    {
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        public static unsafe void Set(SoState state, SoNode node, CYNOVIA.LDM.Nodes.SoROI ROINode)
        {
            IntPtr nodeHandle;
            IntPtr stateHandle;
            stateHandle = SoNetBase.GetUnmanagedHandle(state);
            // The handles are fetched in state, node, SoROI order and passed to ajtu in that same
            // order.
            nodeHandle = SoNetBase.GetUnmanagedHandle(node);
            IntPtr roiHandle = SoNetBase.GetUnmanagedHandle(ROINode);
            NativeMethods.ajtu((global::SoState*) stateHandle.ToPointer(), (global::SoNode*) nodeHandle.ToPointer(), (global::SoROI*) roiHandle.ToPointer());
        }
        protected internal SoROIElement(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        protected internal unsafe SoROIElement(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            // If any step before succeeded is set throws, akbj runs from the finally block.
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::SoROIElement* native = (global::SoROIElement*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    this.akbj();
                }
            }
        }
        public new void FinalizeNow()
        {
            GC.SuppressFinalize(this);
            // Suppresses finalization, then invokes Object.Finalize by reflection.
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
