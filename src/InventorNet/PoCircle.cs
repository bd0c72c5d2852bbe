namespace CYNOVIA.MeshViz.Graph
{
using System;

    ///<summary>
    ///Provides a 2D circle. 
    ///</summary>
    public class PoCircle : PoGraphMaster
    {
		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		//-----------------------------------------------------------------------------
		protected void InitializeManagedFields()
		{

		    // PoCircle binds no fields of its own, but the base call is still needed so inherited
		    // fields get bound. This method hides the base one rather than overriding it, so the
		    // chain runs only through these explicit calls.
		    base.InitializeManagedFields();
		}

		//-----------------------------------------------------------------------------
		// This code is generated automatically. Please do not modify it by hand.

		///<summary>
		///Returns the class nodekit catalog.
		///</summary>
		// This code is generated automatically. Please do not modify it by hand.
        
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        { 
            // Reading ConstructorMutex touches SoNetBase's static state before the native call.
            // The value itself is never used.
            var dummy = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            var returnResult = global::Module1.adpi ( );
	        // A null native catalog gives null, not a wrapper around a zero pointer.
	        if ( returnResult == null ) return null;
	        System.IntPtr retVal ;
	        retVal = new System.IntPtr ( returnResult );
	        return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor ( retVal, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog) );
        }

        //------------------------- C# - M E T H O D S   B E G I N -------------------
        //----------------------------------------------------------------------------
        protected internal PoCircle(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}

		/// <summary>
		/// Wraps a native PoCircle that already exists. DontCreateInstance stops the base from
		/// making a second native object, and c is not used.
		/// </summary>
		protected internal unsafe PoCircle(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // false marks a handle this wrapper did not allocate. SoGLCacheList's allocating
                // constructors pass true.
                SetUnmanagedHandle(new System.IntPtr((global::PoCircle*)obj.ToPointer()), false);
                InitializeManagedFields();
                bFullyConstructed = true;
            }
            finally
            {
                // The flag is unset only if a step above threw. In that case InternalDispose
                // releases the partly built wrapper and the exception still propagates.
                if (!bFullyConstructed)
                {
                    InternalDispose();
                }
            }
        }

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			// Finalization is suppressed first so the GC does not finalize again after
			// FinalizeFailedConstruction has run.
			System.GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
    }

    ///<summary>
    ///Circle defined by its center and its radius. 
    ///</summary>
    public class PoCircleCenterRadius : PoCircle
    {
		///<summary>
		///Current circle center 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFVec2f      center;
		///<summary>
		///Current circle radius 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat      radius;


		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		// This code is generated automatically. Please do not modify it by hand.
		protected unsafe void InitializeManagedFields()
		{
            System.IntPtr tmp;
			{
			    tmp = m_HandleContainer.Handle;
			    // center and radius are views into the native object's memory at byte offsets 680
			    // and 720, which must follow the native layout. A handle at 4096 puts center at
			    // 4776 and radius at 4816.
			    center = new CYNOVIA.Inventor.Fields.SoSFVec2f(new System.IntPtr((void*)((long)tmp.ToPointer() + 680)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    radius = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((void*)((long)tmp.ToPointer() + 720)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}

		    // This class's fields are bound first, then the base class's.
		    base.InitializeManagedFields();
		}

		//Constructor
		protected internal PoCircleCenterRadius(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe PoCircleCenterRadius(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::PoCircleCenterRadius*)obj.ToPointer()), false);
                InitializeManagedFields();
                bFullyConstructed = true;
            }
            finally
            {
                if (!bFullyConstructed)
                {
                    InternalDispose();
                }
            }
        }

		///<summary>
		///Returns the class nodekit catalog.
		///</summary>
		// This code is generated automatically. Please do not modify it by hand.
        
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        { 
            var dummy = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // Static methods hide rather than override, so this and
            // PoCircle.GetClassNodekitCatalog reach different native entries.
            var returnResult = global::Module1.adqf ( );
	        if ( returnResult == null ) return null;
	        System.IntPtr retVal ;
	        retVal = new System.IntPtr ( returnResult );
	        return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor ( retVal, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog) );
        }

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			System.GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
    }
}
