/*
 * Wraps a native single-value field that holds a block of raw data with a 3D size and an element
 * type. Getters read the value pointer, its size, its dimensions and its type straight from the
 * native object. SetValue hands native code a pointer to the first element of an SbNativeArray and
 * keeps a GCHandle on that array until the next SetValue or disposal. op_Assign copies one native
 * field into another, and the never-write flag is read and set through native calls.
 */
namespace CYNOVIA.Inventor.Fields {
using System.Runtime.InteropServices;
using System;
using CYNOVIA.Util.Native;
using SbLinear;


 	public partial class SoSFArray : CYNOVIA.Inventor.Fields.SoSField {

		/// <summary>
		/// Strong handle on the last array given to SetValue. It keeps that SbNativeArray object
		/// reachable while this field may still use the pointer taken from it. It is only freed
		/// after an IsAllocated check, because freeing an unallocated GCHandle throws.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValue_data_StrongReference;

		///<summary><para>This method releases the resources associated with this instance. It is always called before the instance is garbage collected.</para></summary>
		///<param name="disposingManaged">True when called from <see cref="M:CYNOVIA.Inventor.Fields.SoSFArray.Dispose"></see> and false when called from the finalizer. If true dispose the associated managed object as well</param>
		protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
		{
			// The handle is released only when m_hasDispose is false and a handle is allocated;
			// base.DisposeInternal runs afterwards in every case.
			if ( !this.m_hasDispose && this.m_setValue_data_StrongReference.IsAllocated)
			{
				this.m_setValue_data_StrongReference.Free(); 			}
			base.DisposeInternal(disposingManaged);
		}

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected void InitializeManagedFields()
		{
			// Declares no fields of its own, so it only forwards to the base wrappers.
			base.InitializeManagedFields();
		}

		public unsafe uint GetValueSize()
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// Returns the native result unchanged, with no managed-side check or conversion.
			uint returnValue = global::NativeMethods.SoSFArray_GetValueSize((global::SoSFArray*)p.ToPointer());
			return returnValue;
		}

		public unsafe CYNOVIA.Inventor.SbNativeArray GetValue()
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// The native value pointer is wrapped as bytes in an SbNativeByteArray, whatever
			// element type GetDataType reports for the field.
			SbNativeArray returnValue = new SbNativeByteArray((byte*) global::NativeMethods.SoSFArray_GetValue((global::SoSFArray*)p.ToPointer()));
			return returnValue;
		}

		public unsafe CYNOVIA.Inventor.SbVec3i32 GetSize()
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			global::SbVec3i32* tmp;
			#pragma warning restore 1634
			tmp = global::NativeMethods.SoSFArray_GetSize((global::SoSFArray*)p.ToPointer());
			System.IntPtr hdl;
			hdl = new System.IntPtr(tmp);
			// The native call returns a pointer; marshall builds the managed SbVec3i32 from the
			// memory it points at.
			CYNOVIA.Inventor.SbVec3i32 returnValue = CYNOVIA.Inventor.SbVec3i32.marshall(hdl);
			return returnValue;
		}

		public void SetValue([System.Runtime.InteropServices.InAttribute()] CYNOVIA.Inventor.SbVec3i32 size, [System.Runtime.InteropServices.InAttribute()] CYNOVIA.Inventor.SbDataType dataType, CYNOVIA.Inventor.SbNativeArray data)
		{
			// Defaults to CopyPolicies.COPY, which is 0.
			SetValue(size, dataType, data, CopyPolicies.COPY);
		}

		public unsafe void SetValue([System.Runtime.InteropServices.InAttribute()] CYNOVIA.Inventor.SbVec3i32 size, [System.Runtime.InteropServices.InAttribute()] CYNOVIA.Inventor.SbDataType dataType, CYNOVIA.Inventor.SbNativeArray data, CopyPolicies copy)
		{
			// Any earlier handle is released first, so only the latest array is held. For example,
			// after two SetValue calls only the second array is kept reachable.
			if (this.m_setValue_data_StrongReference.IsAllocated)
			{
				this.m_setValue_data_StrongReference.Free(); 			}
			this.m_setValue_data_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(data);
			System.IntPtr p = this.m_HandleContainer.Handle;
			// size goes by the address of the local copy. dataType keeps its numeric value through
			// the DataTypes cast. data.At(0, 0) supplies the start pointer, and copy is sent as 0
			// or 1.
			global::NativeMethods.SoSFArray_SetValue((global::SoSFArray*)p.ToPointer(), (global::SbVec3i32*)&size, (int)(DataTypes)dataType, data.At(0, 0), (int)copy);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsNeverWrite()
		{
			bool returnValue;
			#pragma warning restore 1634
			System.IntPtr p = this.m_HandleContainer.Handle;
			// The native result is an integer; any nonzero value counts as true.
			returnValue = global::NativeMethods.SoSFArray_IsNeverWrite((global::SoSFArray*)p.ToPointer()) != 0;
			#pragma warning disable 1634
			return returnValue;
		}

		public unsafe CYNOVIA.Inventor.Fields.SoSFArray.DataTypes GetDataType()
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// The native integer is cast to DataTypes without a range check, so a code with no
			// named member comes back as an unnamed enum value.
			DataTypes returnValue = (DataTypes) global::NativeMethods.SoSFArray_GetDataType((global::SoSFArray*)p.ToPointer());
			return returnValue;
		}

		/// <summary>
		/// SpecialName flags this as a specially named method. It makes dst's native field take f's
		/// value through the native assignment.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe void op_Assign(SoSFArray dst, CYNOVIA.Inventor.Fields.SoSFArray f)
		{
			System.IntPtr pObj = SoNetBase.GetUnmanagedHandle(f);
			System.IntPtr p = dst.m_HandleContainer.Handle;
			#pragma warning restore 1634
			global::NativeMethods.SoSFArray_Assign((global::SoSFArray*)p.ToPointer(), (global::SoSFArray*)pObj.ToPointer());
		}

		public unsafe void SetNeverWrite([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool neverWrite)
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// The bool is sent as 1 or 0.
			global::NativeMethods.SoSFArray_SetNeverWrite((global::SoSFArray*)p.ToPointer(), (neverWrite) ? 1 : 0);
		}

		public unsafe void FinishEditing()
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// Passes straight to native code; no managed state changes here.
			global::NativeMethods.SoSFArray_FinishEditing((global::SoSFArray*)p.ToPointer());
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoSFArray(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoSFArray(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// The base builds no native object, so this adopts the given pointer and then
				// wires the field wrappers.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Runs only when the try block threw, so a half-built wrapper is cleaned up before
				// the exception propagates.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		public new void Finalize()
		{
			// Stops the runtime finalizer for this object and delegates to
			// FinalizeFailedConstruction; it hides, not overrides, Object.Finalize.
			GC.SuppressFinalize( this );
			base.FinalizeFailedConstruction();
		}

		/// <summary>
		/// Sent to native SetValue as int, so these values must stay as listed; COPY, 0, is the
		/// default used by the three-argument overload.
		/// </summary>
		public enum CopyPolicies
		{
			NO_COPY = 1,
			COPY = 0,
		}

		/// <summary>
		/// Values are exchanged with native code as integers. 3, 7, 8 and 9 have no member here, so
		/// GetDataType can return an unnamed value.
		/// </summary>
		public enum DataTypes
		{
			SIGNED_INT32 = 6,
			SIGNED_SHORT = 5,
			SIGNED_BYTE = 4,
			UNSIGNED_INT32 = 2,
			UNSIGNED_SHORT = 1,
			UNSIGNED_BYTE = 0,
			FLOAT = 10,
		}
	}
}
