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
	/// Contains a pointer as a field.
	/// </summary>
	public class SoSFMemObj : SoSField
	{

		#region Fields declarations
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		#endregion

		#region Operators new in IVNET

		/// <summary>
		/// The same reference, including both null, gives true, and a single null gives false.
		/// Otherwise only a native result of exactly 1 counts as equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator==(SoSFMemObj dst, SoSFMemObj otherField)
		{
			bool _result;
			IntPtr _local_0;
			IntPtr _local = GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField) return true;
			if ((object)dst != null && (object)otherField != null) 
			{
				IntPtr _local_retval = dst.m_HandleContainer.Handle;
				_local_0 = _local_retval;
			
				_result = global::NativeMethods.SoSFMemObj_Equals(((global::SoSFMemObj *)_local_0.ToPointer()), ((global::SoSFMemObj *)_local.ToPointer())) == 1;
				return _result;
			}
			return false;
		}
		/// <summary>
		/// Mirrors ==: a native result other than exactly 1 reads as equal, so 0 and 2 both give
		/// false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator!=(SoSFMemObj dst, SoSFMemObj otherField)
		{
			bool _result;
			IntPtr _local_0;
			IntPtr _local = GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField) return false;
			if ((object)dst != null && (object)otherField != null) 
			{
				IntPtr _local_retval = dst.m_HandleContainer.Handle;
				_local_0 = _local_retval;
			
				_result = global::NativeMethods.SoSFMemObj_NotEquals(((global::SoSFMemObj *)_local_0.ToPointer()), ((global::SoSFMemObj *)_local.ToPointer())) == 1;
				return _result;
			}
			return true;
		}
		/// <summary>
		/// Constructs a <code>SoSFMemObj</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoSFMemObj(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoSFMemObj</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoSFMemObj(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle is set before base field binding. If either step throws, the flag stays
			// false and the finally destroys the object.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				base.InitializeManagedFields();
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		// Calls the base teardown, because this class's Destroy hides it with new.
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
