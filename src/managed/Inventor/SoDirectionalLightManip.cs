#region Using directives

namespace CYNOVIA.Inventor.Manips
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Util;

#endregion

	/// <summary>
	/// Manip wrapper deriving from SoDirectionalLight. It adds two path-based replace methods and
	/// no fields.
	/// </summary>
	public class SoDirectionalLightManip : CYNOVIA.Inventor.Nodes.SoDirectionalLight , System.IDisposable 
	{
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		#region Method Wrappers

		[DllImportAttribute("InventorUnmanaged", EntryPoint="14SDirectionalLightManip12replaceNode_V_B_2P8SoPath2BS")]
		static private extern unsafe byte NativeReplaceNode(global::SoDirectionalLightManip * pThis, global::SoPath * p);

		/// <summary>Info returned from Coin :
		///Replace node passed with an appropriate manip and returns T/F to
		///indicate if it did replace the node.
		///</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceNode(CYNOVIA.Inventor.SoPath p)
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments
			System.IntPtr a0;
			a0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p) ;
			
			//Placeholder for return value
			bool retVal;
		
			//Call the unmanaged function
			System.IntPtr a1 = this.m_HandleContainer.Handle;
			int replaced;
			// The native byte becomes true for any nonzero value and false only for zero.
			if(NativeReplaceNode((global::SoDirectionalLightManip *)a1.ToPointer(), (global::SoPath *)a0.ToPointer()) == 0)
			{
				replaced = 0;
			}
			else
			{
				replaced = 1;
			}

			retVal = (replaced != 0 );
			
			return retVal;
 
		} 

		/// <summary>
		/// The native order is this, then the path, then the new node, matching the managed
		/// parameters.
		/// </summary>
		[DllImportAttribute("InventorUnmanaged", EntryPoint="14SDirectionalLightManip13replaceManip_V_B_2P8SoPath2P19SoDirectionalLight2BS")]
		static private extern unsafe byte NativeReplaceManip(global::SoDirectionalLightManip * pThis, global::SoPath * p, global::SoDirectionalLight * newOne);

		/// <summary>Info returned from Coin :
		///Replace manip passed with standard node and returns T/F to
		///indicate if it did replace the manip.
		///</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceManip(CYNOVIA.Inventor.SoPath p, CYNOVIA.Inventor.Nodes.SoDirectionalLight newOne)
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments
			System.IntPtr a0;
			System.IntPtr a1;
			a0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p) ;
			// Both argument handles are resolved before the instance handle is read.
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newOne) ;
			
			//Placeholder for return value
			bool retVal;
		
			//Call the unmanaged function
			System.IntPtr a2 = this.m_HandleContainer.Handle;
			int replaced;
			// Same byte rule as ReplaceNode: zero means nothing was replaced.
			if(NativeReplaceManip((global::SoDirectionalLightManip *)a2.ToPointer(), (global::SoPath *)a0.ToPointer(), (global::SoDirectionalLight *)a1.ToPointer()) == 0)
			{
				replaced = 0;
			}
			else
			{
				replaced = 1;
			}

			retVal = (replaced != 0 );
			
			return retVal;
 
		} 

		#endregion

		#region Constructors

		protected internal SoDirectionalLightManip(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoDirectionalLightManip(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Set only once the handle and base fields are in place. Otherwise the finally block
			// calls FinalizeNow.
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoDirectionalLightManip * unmanagedPointer = (global::SoDirectionalLightManip * )obj.ToPointer();
				a1 = new IntPtr(unmanagedPointer);
				
				//Set the unmanaged handle
				this.SetUnmanagedHandle(a1, false);
				
				//Initialize .net fields
				base.InitializeManagedFields();
				initializationCompleted = true;
			}
			finally
			{
				//If an exception occured, delete the coin object
				if (!initializationCompleted)
				{
					base.FinalizeNow();
				}
			}
		}

		#endregion

		/// <summary>
		/// Hides the base method, so calls through a base-typed reference skip SuppressFinalize.
		/// </summary>
		public new void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
