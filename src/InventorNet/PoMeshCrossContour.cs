namespace CYNOVIA.MeshViz.Data
{
using System;

    ///<summary>
    ///Defines mesh as the intersection of input data
    ///along one plane.
    ///</summary>
    public class PoMeshCrossContour : PoMesh3D
    {
		///<summary>
		///Defines plane. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFPlane      plane;


		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		// This code is generated automatically. Please do not modify it by hand.
		protected unsafe void InitializeManagedFields()
		{
            System.IntPtr tmp;
			{
			    tmp = m_HandleContainer.Handle;
			    // plane is bound at byte offset 1404 here and again in the wrapping constructor
			    // below. Both places must change together.
			    plane = new CYNOVIA.Inventor.Fields.SoSFPlane(new System.IntPtr((void*)((long)tmp.ToPointer() + 1404)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}

		    base.InitializeManagedFields();
		}

		///<summary>
		///Returns the class nodekit catalog.
		///</summary>
		// This code is generated automatically. Please do not modify it by hand.
        
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        { 
            var dummy = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // A null native catalog returns null.
            var returnResult = global::Module1.aeej ( );
	        if ( returnResult == null ) return null;
	        System.IntPtr retVal ;
	        retVal = new System.IntPtr ( returnResult );
	        return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor ( retVal, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog) );
        }

        //------------------------- C# - M E T H O D S   B E G I N -------------------
        //----------------------------------------------------------------------------
        protected internal PoMeshCrossContour(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}

		protected internal unsafe PoMeshCrossContour(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // This constructor binds plane inline instead of calling InitializeManagedFields,
                // then runs only the base binding. The result matches the method above.
                SetUnmanagedHandle(new System.IntPtr((global::PoMeshCrossContour*)obj.ToPointer()), false);
                {
                    System.IntPtr tmp;
                    tmp = m_HandleContainer.Handle;
                    plane = new CYNOVIA.Inventor.Fields.SoSFPlane(new System.IntPtr((void*)((long)tmp.ToPointer() + 1404)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                }
                base.InitializeManagedFields();
                bFullyConstructed = true;
            }
            finally
            {
                // The flag is unset only on a throw. InternalDispose then releases the partial
                // wrapper and the exception propagates.
                if (!bFullyConstructed)
                {
                    InternalDispose();
                }
            }
        }

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			System.GC.SuppressFinalize(this);
			Finalize();
		}
    }
}
