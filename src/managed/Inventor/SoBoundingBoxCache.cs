#region Using directives

namespace CYNOVIA.Inventor.Caches
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Util;

#endregion

	/// <summary>
	/// Wrapper over a native bounding-box cache. Every instance method reads through the native
	/// handle, so that handle must be set before any call.
	/// </summary>
	public class SoBoundingBoxCache : SoCache , System.IDisposable 
	{
		/// <summary>
		/// This class declares no fields, so it only forwards to the base.
		/// </summary>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		#region Method Wrappers

		[DllImportAttribute("InventorUnmanaged", EntryPoint="6C7IS26SoBoundingBoxCache14isCenterSet_V_B_2BS")]
		static private extern unsafe byte NativeIsCenterSet(global::SoBoundingBoxCache * pThis);

		/// <summary>Info returned from Coin :
		///Has the center of the object been calculated? 
		///</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCenterSet()
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			bool retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			int centerSet;
			// The native call returns a byte, and any nonzero value counts as true. So 2 yields
			// true, just as 1 does.
			if(NativeIsCenterSet((global::SoBoundingBoxCache *)a0.ToPointer()) == 0)
			{
				centerSet = 0;
			}
			else
			{
				centerSet = 1;
			}

			retVal = (centerSet != 0 );
			
			return retVal;
 
		} 

		[DllImportAttribute("InventorUnmanaged", EntryPoint="6C7IS26SoBoundingBoxCache16getProjectedBox_V_13SbBox3f_2BS")]
		static private extern unsafe global::SbBox3f * NativeGetProjectedBox(global::SoBoundingBoxCache * pThis);

		/// <summary>Info returned from Coin :
		///Returns the projected screen-space bounding box. 
		///</summary>
		public unsafe SbBox3f GetProjectedBox()
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			IntPtr retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			// The box returned here is built from the native pointer by SbBox3f.marshall.
			global::SbBox3f * boxPointer = NativeGetProjectedBox((global::SoBoundingBoxCache *)a0.ToPointer());
			retVal = new System.IntPtr(boxPointer);

			return SbBox3f.marshall(retVal);
 
		} 

		[DllImportAttribute("InventorUnmanaged", EntryPoint="6C7IS26SoBoundingBoxCache9getCenter_V_8SbVec3f_2BS")]
		static private extern unsafe global::SbVec3f * NativeGetCenter(global::SoBoundingBoxCache * pThis);

		/// <summary>Info returned from Coin :
		///Returns the center of the bounding box. 
		///</summary>
		public unsafe SbVec3f GetCenter()
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			IntPtr retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			global::SbVec3f * centerPointer = NativeGetCenter((global::SoBoundingBoxCache *)a0.ToPointer());
			retVal = new System.IntPtr(centerPointer);

			return SbVec3f.marshall(retVal);
 
		} 

		/// <summary>
		/// Static: the flag is set through the traversal state, not through a cache instance.
		/// </summary>
		[DllImportAttribute("InventorUnmanaged", EntryPoint="6C7IS26SoBoundingBoxCache19setHasLinesOrPoints_V_v_2P13SoState2B1_2BS2P2VS")]
		static private extern unsafe void NativeSetHasLinesOrPoints(global::SoState * state);

		/// <summary>Info returned from Coin :
		///Set the HasLinesOrPoints flag during traversal of a node. 
		///</summary>
		public static unsafe void SetHasLinesOrPoints(CYNOVIA.Inventor.Misc.SoState @state)
		{
			//Test arguments as possible.
			object constructorMutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
 
		
			//Marshaling in arguments

			
			//Call the unmanaged function
			System.IntPtr a0 = SoNetBase.GetUnmanagedHandle(@state);
			NativeSetHasLinesOrPoints((global::SoState *)a0.ToPointer());
 
		} 

		[DllImportAttribute("InventorUnmanaged", EntryPoint="6C7IS26SoBoundingBoxCache16hasLinesOrPoints_V_B_2BS")]
		static private extern unsafe byte NativeHasLinesOrPoints(global::SoBoundingBoxCache * pThis);

		/// <summary>Info returned from Coin :
		///Used to determine whether a cached object contains lines or points. 
		///</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasLinesOrPoints()
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			bool retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			int hasLinesOrPoints;
			// Same byte rule as IsCenterSet: zero gives false and any other value gives true.
			if(NativeHasLinesOrPoints((global::SoBoundingBoxCache *)a0.ToPointer()) == 0)
			{
				hasLinesOrPoints = 0;
			}
			else
			{
				hasLinesOrPoints = 1;
			}

			retVal = (hasLinesOrPoints != 0 );
			
			return retVal;
 
		} 

		#endregion

		#region Constructors

		protected internal SoBoundingBoxCache(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoBoundingBoxCache(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoBoundingBoxCache * unmanagedPointer = (global::SoBoundingBoxCache * )obj.ToPointer();
				a1 = new IntPtr(unmanagedPointer);
				
				//Set the unmanaged handle
				this.SetUnmanagedHandle(a1, false);
				
				//Initialize .net fields
				base.InitializeManagedFields();
				// Set only after the handle is stored and the base fields are wrapped.
				initializationCompleted = true;
			}
			finally
			{
				//If an exception occured, delete the coin object
				if (!initializationCompleted)
				{
					// Reached only when an exception escaped the try block.
					base.FinalizeNow();
				}
			}
		}

		#endregion

		#region Method Wrappers

		[DllImportAttribute("InventorUnmanaged", EntryPoint="6C7IS26SoBoundingBoxCache6getBox_V_9SbXfBox3f_2BS")]
		static private extern unsafe global::SbXfBox3f * NativeGetBox(global::SoBoundingBoxCache * pThis);

		/// <summary>Info returned from Coin :
		///Returns the bounding box in world space coordinates. 
		///</summary>
		public unsafe SbXfBox3f GetBox()
		{
			//Test arguments as possible.
 
		
			//Marshaling in arguments

			
			//Placeholder for return value
			IntPtr retVal;
		
			//Call the unmanaged function
			System.IntPtr a0 = this.m_HandleContainer.Handle;
			global::SbXfBox3f * boxPointer = NativeGetBox((global::SoBoundingBoxCache *)a0.ToPointer());
			retVal = new System.IntPtr(boxPointer);

			return SbXfBox3f.marshall(retVal);
 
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
