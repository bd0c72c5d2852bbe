/*
 * Extends the SoLOD wrapper with a percentages float list and a triangle count, bound at offsets
 * 316 and 376 in the native object. Its InitializeManagedFields binds these two and then calls the
 * SoLOD version. A wrapped instance therefore ends up with range, center, percentages and
 * numTriangles all set.
 */
namespace CYNOVIA.Inventor.Nodes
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
    public class SoLevelOfSimplification : SoLOD
    {       
        // member variables
        public SoMFFloat percentages;
        /// <summary>
        /// Null until InitializeManagedFields runs, as is percentages.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFInt32 numTriangles;
        
        

        
        #region constructors
        // protected "constructor"
        protected internal SoLevelOfSimplification(SoNetBase.ConstructorCommand c) : base (c)
        {
            // Leaves all four fields null, both its own and those inherited from SoLOD.
            return;
        }


        /// <summary>
        /// The base receives DontCreateInstance, so the SoLOD constructor binds nothing. This
        /// constructor's InitializeManagedFields call sets every field through its base chain.
        /// </summary>
        protected internal unsafe SoLevelOfSimplification(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // If setup throws before this becomes true, the finally block runs CreateCleanup_ and
            // the exception propagates.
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
        /// Binds percentages and numTriangles first, then base.InitializeManagedFields, which is
        /// SoLOD's and sets range and center.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.percentages = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr(p.ToInt64() + 316), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr intPtr = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.numTriangles = new CYNOVIA.Inventor.Fields.SoSFInt32(new IntPtr(intPtr.ToInt64() + 376), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
            return;
        }
        #endregion
        

				
        
    }
}
