/*
 * Wraps a native element and offers one static Set that passes a state, a node and a time-hints
 * node to the native library. Set runs under ConstructorMutex and holds all three managed wrappers
 * alive until the native call returns. The class has no fields of its own, so field setup only
 * forwards to the base.
 */
namespace CYNOVIA.LDM.Elements
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.SelectionNodes;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Cameras;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Graphics;
using CYNOVIA.Inventor.BasicMath;
using CYNOVIA.MeshViz.Local.Nodes;
using CYNOVIA.MeshViz.Misc;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.MeshViz.Local.Elements;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.LDM.Elements;
using CYNOVIA.LDM.Nodes;
using CYNOVIA.VolumeViz.Actions;
using CYNOVIA.VolumeViz.Elements;
using CYNOVIA.VolumeViz.Misc;
using CYNOVIA.VolumeViz.Nodes;


    // class definition
    public class SoTimeHintsElement : CYNOVIA.Inventor.Elements.SoReplacedElement
    {
             
        #region member wrapping functions
        // member wrapping function
        protected void InitializeManagedFields()
        {
           // No fields are declared here, so binding is left entirely to the base.
           base.InitializeManagedFields();
           return;
        }
        
        // member wrapping function
        // Set function
        public static void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.LDM.Nodes.SoTimeHints timeHintsNode)
        {
            // The whole handle lookup and native call run while ConstructorMutex is held, so they
            // do not overlap other code that takes the same lock.
            lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) 
            {
                IntPtr state_Handle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
                IntPtr node_Handle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
                IntPtr timeHintsNode_Handle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(timeHintsNode);
                IvNetDll2.SoTimeHintsElement_Set_(state_Handle, node_Handle, timeHintsNode_Handle);

                // Placed after the native call so that none of the three wrappers can be collected
                // while the native side is still using their handles.
                GC.KeepAlive(state);
                GC.KeepAlive(node);
                GC.KeepAlive(timeHintsNode);
            }    
            return;
        }
        #endregion
       

        #region constructors    

        // protected "constructor"
        protected internal SoTimeHintsElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c)
        {
            // Passes the command to the base and binds nothing.
            return;
        }


        /// <summary>
        /// Wraps the native element at obj instead of creating one.
        /// </summary>
        protected internal unsafe SoTimeHintsElement(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Left false if setup throws, in which case CreateCleanup_ runs and the exception
            // continues.
            bool cseStep = false;
            
            try
            {
                IntPtr managedHandle = new IntPtr(obj.ToPointer());
                SetUnmanagedHandle(managedHandle, false);                                
                InitializeManagedFields();
                
                cseStep = true;
            }
            finally
            {
                if(cseStep == false)
                {
                    CYNOVIA.Inventor.SoNetBase.CreateCleanup_(CYNOVIA.Inventor.SoNetBase.CreationPhase.DoInitializeManagedFields, this);
                }
            }
        }


        #endregion
        
    }
}
