namespace CYNOVIA.Inventor.VRMLnodes
{
using System;

    ///<summary>
    ///Instances SoVRMLExternProto. 
    ///</summary>
    public class SoVRMLEXTERNPROTOInstance : SoVRMLNode
    {
		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		//-----------------------------------------------------------------------------
		protected void InitializeManagedFields()
		{

		    // No fields of its own. The base call binds the inherited ones.
		    base.InitializeManagedFields();
		}

		///<summary>
		///Determines if URL exists, opens it if not open. Must be called after calling SetupProto.
		///</summary>
        
        public unsafe void SetupInstance()
        {
            // The call goes straight to native code. The order required by the summary is not
            // checked here.
            System.IntPtr p_pCast = m_HandleContainer.Handle;
            global::Module1.afps ( (global::SoVRMLEXTERNPROTOInstance*)p_pCast.ToPointer() );
        }

        //------------------------- C# - M E T H O D S   B E G I N -------------------
        //----------------------------------------------------------------------------
        protected internal SoVRMLEXTERNPROTOInstance(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}

		protected internal unsafe SoVRMLEXTERNPROTOInstance(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // false: the native instance is not owned by this wrapper.
                SetUnmanagedHandle(new System.IntPtr((global::SoVRMLEXTERNPROTOInstance*)obj.ToPointer()), false);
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

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			System.GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
    }
}
