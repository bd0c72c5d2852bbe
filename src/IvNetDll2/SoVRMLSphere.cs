/*
 * Wraps a native VRML sphere node with a radius and a solid flag, bound at byte offsets 272 and
 * 308 from its handle. The wrapping constructor sets the handle, binds both fields, then the base
 * geometry's.
 */
namespace CYNOVIA.Inventor.VRMLnodes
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
    public class SoVRMLSphere : SoVRMLGeometry
    {       
        // member variables
        public CYNOVIA.Inventor.Fields.SoSFFloat radius;
        /// <summary>
        /// Like radius, solid is null until InitializeManagedFields runs.
        /// </summary>
        public SoSFBool solid;
        
        

        
        #region constructors
        // protected "constructor"
        protected internal SoVRMLSphere(SoNetBase.ConstructorCommand c) : base (c)
        {
            // Passes the command on; both fields stay null.
            return;
        }


        /// <summary>
        /// Wraps the native node at obj; no new native object is made.
        /// </summary>
        protected internal unsafe SoVRMLSphere(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // If setup throws before this flips, CreateCleanup_ runs in the finally block and the
            // exception propagates.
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
                    SoNetBase.CreateCleanup_(SoNetBase.CreationPhase.DoInitializeManagedFields, this);
                }
            }
        }

        /// <summary>
        /// Binds radius at handle + 272 and solid at handle + 308, then the base fields. The handle
        /// must already be set.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.radius = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr(p.ToInt64() + 272), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr intPtr = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.solid = new CYNOVIA.Inventor.Fields.SoSFBool(new IntPtr(intPtr.ToInt64() + 308), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
            return;
        }
        #endregion
        

				
        
    }
}
