/*
 * Wraps a native 2D pie-chart node and exposes its center field, which is bound at byte offset
 * 75500 from the native handle. The wrapping constructor binds center inline rather than through
 * InitializeManagedFields, then lets the base bind its fields. GetClassNodekitCatalog fetches the
 * class catalog under ConstructorMutex.
 */
namespace CYNOVIA.MeshViz.Graph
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
    public class PoPieChart2D : PoPieChart
    {       
        // member variables
        public CYNOVIA.Inventor.Fields.SoSFVec2f center;
        
        
        #region member wrapping functions		
        // member wrapping function
        public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() 
      	{
			// The lookup runs inside the lock, and a zero pointer returns null. The as-cast also
			// returns null when the mapped object is not a SoNodekitCatalog.
			CYNOVIA.Inventor.Nodekits.SoNodekitCatalog retval;
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				IntPtr rptr = IvNetDll2.PoPieChart2D_GetClassNodekitCatalog_();
				if (rptr == IntPtr.Zero)
				{
					return null;
				}
				retval = CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(rptr, 
					typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
			}
			return retval; 
        }
        #endregion

        
        #region constructors
        // protected "constructor"
        protected internal PoPieChart2D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) 
        {
            // Passes the command on; center stays null on this path.
            return;
        }


        /// <summary>
        /// Wraps the native object at obj instead of creating a new one.
        /// </summary>
        protected internal unsafe PoPieChart2D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool cseStep = false;
            
            try
            {
                IntPtr managedHandle = new IntPtr(obj.ToPointer());
                SetUnmanagedHandle(managedHandle, false);                
                
                // Repeats the body of InitializeManagedFields by hand with the same 75500 offset.
                // A change to that offset or to the field list must be made in both places.
                IntPtr intPtr2 = m_HandleContainer.Handle;
				IntPtr intPtr1 = new IntPtr((void*)((byte*)intPtr2.ToPointer() + 75500)); 
				this.center = new CYNOVIA.Inventor.Fields.SoSFVec2f(intPtr1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
                
                cseStep = true;
            }
            finally
            {
                // Cleanup runs only if binding failed before cseStep was set; the exception is not
                // swallowed.
                if(cseStep == false)
                {
                    CYNOVIA.Inventor.SoNetBase.CreateCleanup_(CYNOVIA.Inventor.SoNetBase.CreationPhase.DoInitializeManagedFields, this);
                }
            }
        }


        /// <summary>
        /// Binds center at handle + 75500 and then the base fields. The handle must be set before
        /// this runs.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
			IntPtr p = m_HandleContainer.Handle;
			IntPtr intPtr = new IntPtr((void*)((byte*)p.ToPointer() + 75500)); 
			this.center = new CYNOVIA.Inventor.Fields.SoSFVec2f(intPtr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();				            
            return;
        }        
        #endregion
        

				
        
    }
}
