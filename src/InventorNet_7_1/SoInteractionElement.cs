namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;

    ///<summary>
    ///Element that holds the interaction style. Set/Get. 
    ///</summary>
    public class SoInteractionElement : SoInt32Element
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
		///Sets the interaction style
		///</summary>
		///<param name="state">	: state.</param>
		///<param name="style">	: interaction style.</param>
        
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool style)
        {
            // Touches SoNetBase's static state before the native call. The value is unused.
            var dummy = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            System.IntPtr p0_Argument = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // style is handed over as a bool directly, while IsInteracting converts the native
            // result itself.
            global::Module1.afbc ( (global::SoState*)p0_Argument.ToPointer() ,  style );
        }

		///<summary>
		///Returns true if some node is interacting with the user.
		///</summary>
		///<param name="state">	: state.</param>
		
        [return: MarshalAs (UnmanagedType.U1)]
        public static unsafe bool IsInteracting(CYNOVIA.Inventor.Misc.SoState state)
        { 
            var dummy = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            bool returnResult ;
            System.IntPtr p0_Argument = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
	        int iret;
	        // A false native result gives false, anything else true.
	        if (!global::Module1.afbd ( (global::SoState*)p0_Argument.ToPointer() )) iret=0; else iret=1;
	        returnResult=iret!=0;
            return returnResult;
        }

        //------------------------- C# - M E T H O D S   B E G I N -------------------
        //----------------------------------------------------------------------------
        protected internal SoInteractionElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}

		protected internal unsafe SoInteractionElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // false: the native element is not owned by this wrapper.
                SetUnmanagedHandle(new System.IntPtr((global::SoInteractionElement*)obj.ToPointer()), false);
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
