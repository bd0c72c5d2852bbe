#region Using directives

namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Util;

#endregion

	/// <summary>
	/// Field wrapper for three doubles. Values are set as x, y, z and read back through
	/// SbVec3d.marshall.
	/// </summary>
	public class SoSFVec3d : CYNOVIA.Inventor.Fields.SoSField , System.IDisposable 
	{
		protected void InitializeManagedFields() {

		
               base.InitializeManagedFields();
			}

		#region Method Wrappers

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoSFVec3dneERK8SoSFVec3d_10B1QK8SoSFVec3d2P2VS2P9SoSFField")]
		static private extern unsafe byte NativeNotEqual(global::SoSFVec3d * dst, global::SoSFVec3d * otherField);

		/// <summary>
		/// The same reference, including two nulls, gives false. Exactly one null gives true.
		/// Otherwise the native comparison decides.
		/// </summary>
		public static unsafe bool operator!= (SoSFVec3d dst, SoSFVec3d otherField)
		{

			//Marshaling in arguments
			System.IntPtr a1;
			// Looked up before the null checks, so GetUnmanagedHandle runs on a null otherField
			// too.
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField) ;
			if(object.ReferenceEquals(dst, otherField))
			{return false;
			}
			
			else if ( (object)dst != null && (object)otherField != null )
			{
				bool retVal;
				System.IntPtr a0 = dst.m_HandleContainer.Handle;
				// Only a native byte of exactly 1 counts as unequal.
				retVal = (NativeNotEqual((global::SoSFVec3d *)a0.ToPointer(), (global::SoSFVec3d *)a1.ToPointer()) == 1);

				return retVal;
			}
			else // dst == null OR otherField == null
			{
				return true;
			
			}
		}
		#endregion

		#region Method Wrappers

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoSFVec3deqERK8SoSFVec3d_10B1QK8SoSFVec3d2P2VS2P9SoSFField")]
		static private extern unsafe byte NativeEqual(global::SoSFVec3d * dst, global::SoSFVec3d * otherField);

		/// <summary>
		/// The same reference gives true and exactly one null gives false. Two live fields are
		/// compared in native code.
		/// </summary>
		public static unsafe bool operator== (SoSFVec3d dst, SoSFVec3d otherField)
		{

			//Marshaling in arguments
			System.IntPtr a1;
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField) ;
			if(object.ReferenceEquals(dst, otherField))
			{return true;
			}
			
			else if ( (object)dst != null && (object)otherField != null )
			{
				bool retVal;
				System.IntPtr a0 = dst.m_HandleContainer.Handle;
				// True only when the native byte is exactly 1. Any other value, including 2, gives
				// false.
				retVal = (NativeEqual((global::SoSFVec3d *)a0.ToPointer(), (global::SoSFVec3d *)a1.ToPointer()) == 1);

				return retVal;
			}
			else // dst == null OR otherField == null
			{
				return false;
			
			}
		}
		#endregion

		#region Method Wrappers

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoSFVec3d8setValue_V_v_3VC6double2VC6double2VC6double2BS")]
		static private extern unsafe void NativeSetValue(global::SoSFVec3d * pThis, double x, double y, double z);

		/// <summary>Info returned from Coin :
		///Sets the value in this field to be x,y,z
		///</summary>
		public unsafe void SetValue(double x, double y, double z)
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			// The three components go to native code as doubles, with no conversion to float.
			NativeSetValue((global::SoSFVec3d *)a0.ToPointer(), x, y, z);
 
		} 

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoSFVec3d8getValue_V_8SbVec3d_2BS")]
		static private extern unsafe global::SbVec3d * NativeGetValue(global::SoSFVec3d * pThis);

		public unsafe SbVec3d GetValue()
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			IntPtr retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			global::SbVec3d * valuePointer = NativeGetValue((global::SoSFVec3d *)a0.ToPointer());
			retVal = new System.IntPtr(valuePointer);

			// The result is built from the native vector pointer by SbVec3d.marshall.
			return SbVec3d.marshall(retVal);
 
		} 

		#endregion

		#region Constructors

		protected internal SoSFVec3d(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoSFVec3d(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Set only after the handle and base fields exist. Until then the finally block calls
			// FinalizeNow.
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoSFVec3d * unmanagedPointer = (global::SoSFVec3d * )obj.ToPointer();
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
		/// Hides the base FinalizeNow. Finalization is suppressed before the base call.
		/// </summary>
		public new void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
