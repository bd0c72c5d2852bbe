#region Using directives

namespace CYNOVIA.Inventor.Manips
{
using System;
using CYNOVIA.Util;

#endregion

	/// <summary>
	/// Transform manip wrapper that adds nothing beyond construction and FinalizeNow.
	/// </summary>
	public class SoHandleBoxManip : CYNOVIA.Inventor.Manips.SoTransformManip , System.IDisposable 
	{
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		#region Constructors

		protected internal SoHandleBoxManip(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoHandleBoxManip(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Set only after the handle and base fields exist.
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoHandleBoxManip * unmanagedPointer = (global::SoHandleBoxManip * )obj.ToPointer();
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
		/// Hides the base FinalizeNow and suppresses finalization before calling it.
		/// </summary>
		public new void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
