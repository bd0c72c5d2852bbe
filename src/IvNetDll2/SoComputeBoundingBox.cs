/*
 * Wraps a native engine with two input fields, a node and a path, and four engine outputs. Once
 * the wrapping constructor has set the handle, InitializeManagedFields binds all six to fixed byte
 * offsets in the native object. GetViewportRegion passes the handle to the native library and
 * converts the returned pointer into an SbViewportRegion.
 */
namespace CYNOVIA.Inventor.Engines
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
using CYNOVIA.Inventor.Engines;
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
    public class SoComputeBoundingBox : SoEngine
    {       
        // member variables
        public SoSFNode node;
        /// <summary>
        /// path, like node, is an input field, while min, max, boxCenter and objectCenter are
        /// SoEngineOutput wrappers. All six stay null until InitializeManagedFields runs.
        /// </summary>
        public SoSFPath path;
        public SoEngineOutput min;
        public SoEngineOutput max;
        public SoEngineOutput boxCenter;
        public SoEngineOutput objectCenter;
        
        
        #region member wrapping functions

        /// <summary>
        /// Queries the native engine on each call; marshall turns the returned pointer into the
        /// managed SbViewportRegion.
        /// </summary>
        public CYNOVIA.Inventor.SbViewportRegion GetViewportRegion()
        {
                       
            IntPtr retval = IvNetDll2.SoComputeBoundingBox_GetViewportRegion_(m_HandleContainer.Handle);
            
            return CYNOVIA.Inventor.SbViewportRegion.marshall(retval);
        }
        #endregion
        
        #region constructors
        // protected "constructor"
        protected internal SoComputeBoundingBox(SoNetBase.ConstructorCommand c) : base (c)
        {
            // Leaves all six members null.
            return;
        }


        /// <summary>
        /// Wraps the native engine at obj. The handle is set before the fields are bound, because
        /// binding reads it.
        /// </summary>
        protected internal unsafe SoComputeBoundingBox(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // If anything throws before this flag flips, CreateCleanup_ runs in the finally block
            // and the exception still leaves the constructor.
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
        /// The offsets are node at 84 and path at 120, then steps of 40 from min at 160 to
        /// objectCenter at 280. Each wrapper is created over that address of the native engine, so
        /// every offset must agree with its layout.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.node = new CYNOVIA.Inventor.Fields.SoSFNode(new IntPtr(p.ToInt64() + 84), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.path = new CYNOVIA.Inventor.Fields.SoSFPath(new IntPtr(p.ToInt64() + 120), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.min = new CYNOVIA.Inventor.Engines.SoEngineOutput(new IntPtr(p.ToInt64() + 160), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.max = new CYNOVIA.Inventor.Engines.SoEngineOutput(new IntPtr(p.ToInt64() + 200), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.boxCenter = new CYNOVIA.Inventor.Engines.SoEngineOutput(new IntPtr(p.ToInt64() + 240), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.objectCenter = new CYNOVIA.Inventor.Engines.SoEngineOutput(new IntPtr(p.ToInt64() + 280), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields are bound after this class's own, the same order the other wrappers in
            // this document use.
            base.InitializeManagedFields();
            return;
        }
        #endregion
        

				
        
    }
}
