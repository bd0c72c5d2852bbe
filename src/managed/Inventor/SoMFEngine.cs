/*
 * Wraps a native multi-value field of engine references, and each call reaches the
 * InventorUnmanaged library through the native pointer held in m_HandleContainer. Managed engines
 * are turned into native pointers with SoNetBase.GetUnmanagedHandle before each call. The equality
 * operators settle reference identity and nulls in managed code and only ask native code when both
 * sides exist. The setters run the base OnSetValue or OnSet1Value hook before writing. SetValues
 * builds a temporary unmanaged pointer array for the native call and frees it afterwards.
 */
#region Using directives

namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Util;

#endregion

	public class SoMFEngine : CYNOVIA.Inventor.Fields.SoMField , System.IDisposable 
	{
		private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;
		/// <summary>
		/// Frees the GCHandle only when it is allocated and m_hasDispose is still false, then
		/// always hands over to the base disposal.
		/// </summary>
		protected override void DisposeInternal(bool disposingManaged)
		{
			if (!this.m_hasDispose && this.m_setValuesPointer_data_StrongReference.IsAllocated)
				this.m_setValuesPointer_data_StrongReference.Free();
			base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields() {

		
               base.InitializeManagedFields();
			}

		#region Method Wrappers

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoMFEngineneERK8SoMFEngine_10B1QK8SoMFEngine2P2VS2P9SoMField")]
		static private extern unsafe byte NativeNotEqual(global::SoMFEngine * dst, global::SoMFEngine * otherField);

		/// <summary>
		/// Same reference, including both null, gives false; exactly one null gives true; only two
		/// distinct non-null fields reach the native comparison.
		/// </summary>
		public static unsafe bool operator!= (SoMFEngine dst, SoMFEngine otherField)
		{

			//Marshaling in arguments
			System.IntPtr a1;
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField) ;
			if(object.ReferenceEquals(dst, otherField))
			{return false;
			}
			
			else if ( (object)dst != null && (object)otherField != null )
			{
				bool retVal;
				System.IntPtr a0 = dst.m_HandleContainer.Handle;
				// Only a native byte of exactly 1 counts as true; any other value, zero or not,
				// reads as false.
				retVal = (NativeNotEqual((global::SoMFEngine *)a0.ToPointer(), (global::SoMFEngine *)a1.ToPointer()) == 1);

				return retVal;
			}
			else // dst == null OR otherField == null
			{
				return true;
			
			}
		}
		#endregion

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoMFEngine13finishEditing_V_v_2BS")]
		static private extern unsafe void NativeFinishEditing(global::SoMFEngine * pThis);

		public unsafe void FinishEditing()
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			NativeFinishEditing((global::SoMFEngine *)a0.ToPointer());
 
		} 

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoMFEngine4find_V_i_2P8SoEngine_3P1I2BS")]
		static private extern unsafe int NativeFind(global::SoMFEngine * pThis, global::SoEngine * targetValue, int addIfNotFound);

		/// <summary>
		/// The native side takes an int flag, so addIfNotFound is mapped to 1 or 0; the native
		/// index is returned unchanged.
		/// </summary>
		public unsafe int Find(CYNOVIA.Inventor.Engines.SoEngine targetValue, bool addIfNotFound)
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments
			int a2;
			System.IntPtr a1;
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(targetValue) ;
			if(addIfNotFound)
			{
				a2 = 1;
			}
			else
			{
				a2 = 0;
			}

			//Placeholder for return value
			int retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			retVal = NativeFind((global::SoMFEngine *)a0.ToPointer(), (global::SoEngine *)a1.ToPointer(), a2);
			
			return retVal;
 
		} 

		/// <summary>
		/// Passes 0 for the add flag, so this gives the same result as Find(targetValue, false).
		/// </summary>
		public unsafe int Find(CYNOVIA.Inventor.Engines.SoEngine targetValue)
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			int retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			System.IntPtr a1;
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(targetValue) ;
			retVal = NativeFind((global::SoMFEngine *)a0.ToPointer(), (global::SoEngine *)a1.ToPointer(), 0);
			
			return retVal;
 
		} 

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoMFEngineaSERK2SoMField_10A1aS1RKS2_S")]
		static private extern unsafe void NativeAssign(global::SoMFEngine * dst, global::SoEngine * newValue);

		/// <summary>
		/// SpecialName gives this static method an operator-style name for interop callers; C#
		/// itself has no assignment operator to overload. A null dst throws at the OnSetValue call
		/// before anything native runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe void op_Assign(SoMFEngine dst, CYNOVIA.Inventor.Engines.SoEngine newValue)
		{
			//Test arguments as possible.
			dst.OnSetValue();
		
			//Marshaling in arguments
			System.IntPtr a1;
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue) ;
			
			//Call the unmanaged function
			System.IntPtr a0 = dst.m_HandleContainer.Handle;
			NativeAssign((global::SoMFEngine *)a0.ToPointer(), (global::SoEngine *)a1.ToPointer());
 
		} 
		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoMFEngineeqERK8SoMFEngine_10B1QK8SoMFEngine2P2VS2P9SoMField")]
		static private extern unsafe byte NativeEqual(global::SoMFEngine * dst, global::SoMFEngine * otherField);

		/// <summary>
		/// Mirror of operator!=: same reference gives true, exactly one null gives false, otherwise
		/// the native byte must equal 1.
		/// </summary>
		public static unsafe bool operator== (SoMFEngine dst, SoMFEngine otherField)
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
				retVal = (NativeEqual((global::SoMFEngine *)a0.ToPointer(), (global::SoMFEngine *)a1.ToPointer()) == 1);

				return retVal;
			}
			else // dst == null OR otherField == null
			{
				return false;
			
			}
		}

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoMFEngine10set1Value_V_v_3VC1i2P8SoEngine2BS")]
		static private extern unsafe void NativeSet1Value(global::SoMFEngine * pThis, int index, global::SoEngine * newValue);

		/// <summary>
		/// The OnSet1Value hook sees the index before the native write; this code passes the index
		/// through without checking it.
		/// </summary>
		public unsafe void Set1Value(int index, CYNOVIA.Inventor.Engines.SoEngine newValue)
		{
			//Test arguments as possible.
			this.OnSet1Value(index);
		
			//Marshaling in arguments
			System.IntPtr a2;
			a2 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue) ;
			
			//Call the unmanaged function
			System.IntPtr a1 = this.m_HandleContainer.Handle;
			NativeSet1Value((global::SoMFEngine *)a1.ToPointer(), index, (global::SoEngine *)a2.ToPointer());
 
		} 

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoMFEngine8setValue_V_v_2P8SoEngine2BS")]
		static private extern unsafe void NativeSetValue(global::SoMFEngine * pThis, global::SoEngine * newValue);

		/// <summary>
		/// OnSetValue runs first, so the hook observes the call before the native field changes.
		/// </summary>
		public unsafe void SetValue(CYNOVIA.Inventor.Engines.SoEngine newValue)
		{
			//Test arguments as possible.
			this.OnSetValue();
		
			//Marshaling in arguments
			System.IntPtr a1;
			a1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue) ;
			
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			NativeSetValue((global::SoMFEngine *)a0.ToPointer(), (global::SoEngine *)a1.ToPointer());
 
		} 


		#region Constructors

		protected internal SoMFEngine(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoMFEngine(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Stays false until the handle is set and the fields are initialized, so the finally
			// block calls FinalizeNow only when one of those steps threw.
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoMFEngine * unmanagedPointer = (global::SoMFEngine * )obj.ToPointer();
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

		#region Method Wrappers

		[DllImportAttribute("InventorUnmanaged", EntryPoint="9SoMFEngine9setValues_V_v_3VC1i2VC1i4P1PK8SoEngine2BS")]
		static private extern unsafe void NativeSetValues(global::SoMFEngine * pThis, int start, int num, global::SoEngine ** values);

		/// <summary>
		/// start and num go to native code unchanged; the pointer array always holds values.Length
		/// entries, one per element, whatever num is.
		/// </summary>
		public unsafe void SetValues(int start, int num, CYNOVIA.Inventor.Engines.SoEngine[] values)
		{
			//Marshaling in arguments
			int i0;
			global::SoEngine ** a2;
			uint count = (uint)values.Length;
			uint byteCount;
			// Clamps the byte size rather than letting the multiply wrap. With 3 engines and
			// 8-byte pointers the buffer is 24 bytes; the clamp applies only once the count
			// exceeds uint.MaxValue / 8 = 536,870,911.
			if(count <= uint.MaxValue / (uint)IntPtr.Size)
			{
				byteCount = count * (uint)IntPtr.Size;
			}
			else
			{
				byteCount = uint.MaxValue;
			}

			a2 = (global::SoEngine **)Marshal.AllocHGlobal(new IntPtr((long)byteCount)).ToPointer();
			for(i0 = 0 ; i0 < values.Length ; ++i0)
			{
				// Each element is resolved to its native pointer through GetUnmanagedHandle and
				// stored at the same index in the unmanaged array.
				System.IntPtr a1 = SoNetBase.GetUnmanagedHandle(values[i0]);
				a2[i0] = (global::SoEngine *)a1.ToPointer();
			} 

			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			NativeSetValues((global::SoMFEngine *)a0.ToPointer(), start, num, a2);
			// The array exists only for this call and is released right after it returns.
			Marshal.FreeHGlobal(new IntPtr(a2));
 
		} 
		#endregion

		/// <summary>
		/// This hides the base method rather than overriding it, so SuppressFinalize runs only when
		/// the call goes through a SoMFEngine-typed reference.
		/// </summary>
		public new void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
