namespace CYNOVIA.MeshViz.Elements
{
using System;

    ///<summary>
    ///Contains the curent date format mapping inside a scene graph.
    ///</summary>
    public class PoDateFormatMappingElement : CYNOVIA.Inventor.Elements.SoReplacedElement
    {
		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		//-----------------------------------------------------------------------------
		protected void InitializeManagedFields()
		{

		    // No fields of its own. The base call binds the inherited ones.
		    base.InitializeManagedFields();
		}

		//-----------------------------------------------------------------------------
		//---------------------------- C# - R A M S E T E S   END ---------------------

		///<summary>
		///Sets the date format mapping in the state.
		///</summary>
		///<param name="state">	: the state.</param>
		///<param name="node">	: the node.</param>
		///<param name="dateFormatMapping">	: the date format mapping.</param>
        
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.MeshViz.Graph.PbDateFormatMapping dateFormatMapping)
        {
            // Touches SoNetBase's static state before the native call. The value is unused.
            var dummy = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // Each argument is reduced to its native handle, and the three are passed on as raw
            // pointers with no managed-side check.
            System.IntPtr p0_Argument = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
            System.IntPtr p1_Argument = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
            System.IntPtr p2_Argument = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(dateFormatMapping);
            global::Module1.aeml ( (global::SoState*)p0_Argument.ToPointer() ,  (global::SoNode*)p1_Argument.ToPointer() ,  (global::PbDateFormatMapping*)p2_Argument.ToPointer() );
        }

		///<summary>
		///Gets the date format mapping in the state.
		///</summary>
		///<param name="state">	: the state.</param>
		
        public static unsafe CYNOVIA.MeshViz.Graph.PbDateFormatMapping Get(CYNOVIA.Inventor.Misc.SoState state)
        { 
            var dummy = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            System.IntPtr p0_Argument = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
	        // Reads the mapping from the native state through its handle.
	        var returnResult = global::Module1.aemm ( (global::SoState*)p0_Argument.ToPointer() );
	        // A null native result returns null, not a wrapper.
	        if ( returnResult == null ) return null;
	        System.IntPtr retVal ;
	        retVal = new System.IntPtr ( returnResult );
	        // The returned pointer is mapped to a PbDateFormatMapping wrapper by PanObjectManager.
	        return (CYNOVIA.MeshViz.Graph.PbDateFormatMapping) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor ( retVal, typeof(CYNOVIA.MeshViz.Graph.PbDateFormatMapping) );
        }

        //------------------------- C# - M E T H O D S   B E G I N -------------------
        //----------------------------------------------------------------------------
        protected internal PoDateFormatMappingElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}

		protected internal unsafe PoDateFormatMappingElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // false: the element is owned on the native side, not by this wrapper.
                SetUnmanagedHandle(new System.IntPtr((global::PoDateFormatMappingElement*)obj.ToPointer()), false);
                InitializeManagedFields();
                bFullyConstructed = true;
            }
            finally
            {
                // Unset only on a throw. InternalDispose releases the partial wrapper.
                if (!bFullyConstructed)
                {
                    InternalDispose();
                }
            }
        }

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			System.GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
    }
}
