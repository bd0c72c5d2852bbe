namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Nodes;

	/// <summary>
	/// Multiple-value field containing 2D integer vectors.
	/// <remarks>
	/// Refer  to online documentation for a better understanding of this class.
	/// </remarks>
	/// </summary>
	public class SoMFVec2i32 : SoMField
	{

		#region Fields declarations
		/// <summary>
		/// Strong reference to the data passed as values pointer.
		/// </summary>
		private GCHandle m_setValuesPointer_data_StrongReference;
		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Performs application-defined tasks associated with freeing,
		/// releasing, or resetting unmanaged resources. When disposing==true
		/// all managed resources should be disposed. When disposing==false
		/// only unmanaged resources should be disposed.
		/// </summary>
		protected override void 
		DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// The GCHandle is freed only when m_hasDispose is false. IsAllocated guards against
			// calling Free on a handle that was never allocated, which would throw.
			if (!m_hasDispose)
			{
				if (m_setValuesPointer_data_StrongReference.IsAllocated) 
					m_setValuesPointer_data_StrongReference.Free();
			}
			// Base disposal always runs, after the handle check.
			base.DisposeInternal(disposingManaged);
		}



		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		#endregion

		#region Methods
		public unsafe void Set1Value(Int32 index, Int32 x, Int32 y)
		{
			// OnSet1Value runs before the native write; keep this order.
			OnSet1Value(index);
			IntPtr _local = m_HandleContainer.Handle;
			global::NativeMethods.SoMFVec2i32_Set1Value(((global::SoMFVec2i32 *)_local.ToPointer()), index, x, y);
		}
		public unsafe void SetValue(Int32 x, Int32 y)
		{
			// Follows the same ordering as Set1Value: OnSetValue runs before the native value is
			// set.
			OnSetValue();
			IntPtr _local = m_HandleContainer.Handle;
			global::NativeMethods.SoMFVec2i32_SetValue(((global::SoMFVec2i32 *)_local.ToPointer()), x, y);
		}
		public unsafe SbVec2i32 this[Int32 i]
		{
			get {
				IntPtr _local;
				global::SbVec2i32* _local_11;
				IntPtr _local_0 = m_HandleContainer.Handle;
				_local_11 = global::NativeMethods.SoMFVec2i32_Get(((global::SoMFVec2i32 *)_local_0.ToPointer()), i);
				_local = new IntPtr(((void *)_local_11));
				return SbVec2i32.marshall(_local);
			}
		}
		/// <summary>
		/// The native data from start onward is wrapped with no length attached.
		/// </summary>
		public unsafe SbNativeVec2i32Array GetValues(Int32 start)
		{
			IntPtr _local = m_HandleContainer.Handle;
			return new SbNativeVec2i32Array((void *)global::NativeMethods.SoMFVec2i32_GetValues(((global::SoMFVec2i32 *)_local.ToPointer()), start));
		}
		/// <summary>
		/// The array length is GetNum() at the moment of this call, cast to UInt32, so 5 values
		/// give an array of 5. Pair each call with FinishEditing.
		/// </summary>
		public unsafe SbNativeVec2i32Array StartEditing()
		{
			IntPtr _local = m_HandleContainer.Handle;
			return new SbNativeVec2i32Array((void *)global::NativeMethods.SoMFVec2i32_StartEditing(((global::SoMFVec2i32 *)_local.ToPointer())), (UInt32)GetNum());
		}
		public unsafe void FinishEditing()
		{
			IntPtr _local = m_HandleContainer.Handle;
			global::NativeMethods.SoMFVec2i32_FinishEditing(((global::SoMFVec2i32 *)_local.ToPointer()));
		}
		#endregion

		#region Operators new in IVNET

		/// <summary>
		/// The same reference, including both null, gives true, and a single null gives false.
		/// Otherwise only a native result of exactly 1 counts as equal, so 2 reads as not equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator==(SoMFVec2i32 dst, SoMFVec2i32 otherField)
		{
			bool _result;
			IntPtr _local_0;
			IntPtr _local = GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField) return true;
			if ((object)dst != null && (object)otherField != null) 
			{
				IntPtr _local_retval = dst.m_HandleContainer.Handle;
				_local_0 = _local_retval;
			
				_result = global::NativeMethods.SoMFVec2i32_Equals(((global::SoMFVec2i32 *)_local_0.ToPointer()), ((global::SoMFVec2i32 *)_local.ToPointer())) == 1;
				return _result;
			}
			return false;
		}
		/// <summary>
		/// Mirrors ==: the same reference gives false, and a single null gives true. Otherwise only
		/// a native result of exactly 1 counts as not equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator!=(SoMFVec2i32 dst, SoMFVec2i32 otherField)
		{
			bool _result;
			IntPtr _local_0;
			IntPtr _local = GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField) return false;
			if ((object)dst != null && (object)otherField != null) 
			{
				IntPtr _local_retval = dst.m_HandleContainer.Handle;
				_local_0 = _local_retval;
			
				_result = global::NativeMethods.SoMFVec2i32_NotEquals(((global::SoMFVec2i32 *)_local_0.ToPointer()), ((global::SoMFVec2i32 *)_local.ToPointer())) == 1;
				return _result;
			}
			return true;
		}
		/// <summary>
		/// Constructs a <code>SoMFVec2i32</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoMFVec2i32(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoMFVec2i32</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoMFVec2i32(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle is set before base field binding. A throw leaves the flag false, so the
			// finally destroys the object.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				base.InitializeManagedFields();
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		base.Destroy();
	}
			}
		}
		#endregion

		/// <summary>
		/// Instructs the GC not to finalize this object.
		/// <remarks>This method is typically called by the Dispose method from
		/// the application code to signal that the unmanaged memory resource
		/// doesn't need to be freed.</remarks></summary>
		public new void Destroy()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
