/*
 * Wraps a native text-attribute node that lives at a given address. It binds six field wrappers (a
 * font name, two shorts and three flags) at fixed byte offsets inside that object. The wrapping
 * constructor sets the handle first, then InitializeManagedFields binds this class's fields before
 * the base's. A throw on that path triggers CreateCleanup_.
 */
namespace CYNOVIA.MeshViz.Nodes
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
    public class PoMiscTextAttr : PoNode
    {
        // enum defintions
        public enum LineLengths
        {
            /// <summary>
            /// The values are explicit, with LINE_LENGTH_MIN as 1 and LINE_LENGTH_MAX as 0.
            /// </summary>
            LINE_LENGTH_MIN = 1,
            LINE_LENGTH_MAX = 0
        }

        
        // member variables
        public CYNOVIA.Inventor.Fields.SoSFString fontName;
        /// <summary>
        /// These wrappers, like fontName, stay null until InitializeManagedFields binds them.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFShort lineLength;
        public CYNOVIA.Inventor.Fields.SoSFShort endLineChar;
        public CYNOVIA.Inventor.Fields.SoSFBool profileEnabled;
        public CYNOVIA.Inventor.Fields.SoSFBool predefinedProfileEnabled;
        public CYNOVIA.Inventor.Fields.SoSFBool outliningEnabled;
        
        

        
        #region constructors
        // protected "constructor"
        protected internal PoMiscTextAttr(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) 
        {
            // Hands the command to the base and binds none of the six fields.
            return;
        }


        /// <summary>
        /// Wraps the native object at obj. The handle is set before InitializeManagedFields because
        /// that method reads it.
        /// </summary>
        protected internal unsafe PoMiscTextAttr(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Stays false if SetUnmanagedHandle or field binding throws. In that case the finally
            // block runs CreateCleanup_ and the exception continues upward.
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


        /// <summary>
        /// Binds each field at the handle plus a fixed offset, from fontName at 208 up to
        /// outliningEnabled at 444. The offsets must match the native layout. After these six, the
        /// base binds its own fields.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            // A fresh IntPtr is taken from the handle before each field; p and intPtr always hold
            // the same address.
            IntPtr p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.fontName = new CYNOVIA.Inventor.Fields.SoSFString(new IntPtr(p.ToInt64() + 208), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr intPtr = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.lineLength = new CYNOVIA.Inventor.Fields.SoSFShort(new IntPtr(intPtr.ToInt64() + 300), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.endLineChar = new CYNOVIA.Inventor.Fields.SoSFShort(new IntPtr(p.ToInt64() + 336), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            intPtr = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.profileEnabled = new CYNOVIA.Inventor.Fields.SoSFBool(new IntPtr(intPtr.ToInt64() + 372), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.predefinedProfileEnabled = new CYNOVIA.Inventor.Fields.SoSFBool(new IntPtr(p.ToInt64() + 408), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.outliningEnabled = new CYNOVIA.Inventor.Fields.SoSFBool(new IntPtr(p.ToInt64() + 444), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
            return;
        }
        #endregion
        

				
        
    }
}
