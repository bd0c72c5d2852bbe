#region Using directives

namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Util;

#endregion

	/// <summary>
	/// Element wrapper with only a static Set. It declares no fields of its own.
	/// </summary>
	public class SoColorMapElement : CYNOVIA.Inventor.Elements.SoReplacedElement , System.IDisposable 
	{
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		#region Method Wrappers

		/// <summary>
		/// The parameter order, state then node then color map, must match the native entry point.
		/// </summary>
		[DllImportAttribute("InventorUnmanaged", EntryPoint="18SoColorMapElement3set_V_v_3P13SoState2P19SoColorMap2P6SoNode2BS2P8SoVPointer2P2VS")]
		static private extern unsafe void NativeSet(global::SoState * state, global::SoNode * node, global::SoColorMap * colorMapNode);

		/// <summary>Info returned from Coin :
		///This action method primes the SoColorMapElement with the
		///supplied color map node. 
		///</summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.Inventor.Nodes.SoColorMap colorMapNode)
		{
			//Test arguments as possible.
			object constructorMutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
 
		
			//Marshaling in arguments
			System.IntPtr a1;
			System.IntPtr a2;
			// The node and colorMapNode handles are looked up before the state handle. All three
			// go to the native call unchanged.
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			a2 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(colorMapNode);
			
			//Call the unmanaged function
			System.IntPtr a0 = SoNetBase.GetUnmanagedHandle(state);
			NativeSet((global::SoState *)a0.ToPointer(), (global::SoNode *)a1.ToPointer(), (global::SoColorMap *)a2.ToPointer());
 
		} 

		#endregion

		#region Constructors

		protected internal SoColorMapElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoColorMapElement(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Set to true only after the handle is stored and the base fields are wrapped.
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoColorMapElement * unmanagedPointer = (global::SoColorMapElement * )obj.ToPointer();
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
					// Runs only when the try block threw.
					base.FinalizeNow();
				}
			}
		}

		#endregion

		/// <summary>
		/// Hides the base FinalizeNow. Finalization is suppressed before the base call.
		/// </summary>
		public new void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
