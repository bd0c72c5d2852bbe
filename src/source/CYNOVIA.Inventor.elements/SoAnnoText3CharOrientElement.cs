namespace CYNOVIA.Inventor.Elements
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
	/// Is the 3 character glyph oriented or not.
	/// </summary>
	public class SoAnnoText3CharOrientElement : SoInt32Element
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

		#region Methods
		/// <summary>
		/// The flag is stored in the state as an int: false becomes 0 and true becomes 1.
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool isOriented)
		{
			int _local;
			IntPtr _local_11 = GetUnmanagedHandle(state);
			int _local_0;
			if (isOriented == false)
				_local_0 = 0;
			else _local_0 = 1;
_local = _local_0;
			global::NativeMethods.SoAnnoText3CharOrientElement_Set(((global::SoState *)_local_11.ToPointer()), _local);
		}
		/// <summary>
		/// Any non-zero value read back counts as true, so a stored 2 reads as true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool Get(CYNOVIA.Inventor.Misc.SoState state)
		{
			bool _result;
			IntPtr _local = GetUnmanagedHandle(state);
			int _local_retval;
			if (global::NativeMethods.SoAnnoText3CharOrientElement_Get(((global::SoState *)_local.ToPointer())) == 0)
				_local_retval = 0;
			else _local_retval = 1;
_result = _local_retval != 0;
			return _result;
		}
		/// <summary>
		/// Uses the same non-zero mapping as Get, but on the native default rather than on a state.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetDefault()
		{
			bool _result;
			int _local_retval;
			if (global::NativeMethods.SoAnnoText3CharOrientElement_GetDefault() == 0)
				_local_retval = 0;
			else _local_retval = 1;
_result = _local_retval != 0;
			return _result;
		}
		#endregion
		/// <summary>
		/// Constructs a <code>SoAnnoText3CharOrientElement</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoAnnoText3CharOrientElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoAnnoText3CharOrientElement</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoAnnoText3CharOrientElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle is set before base.InitializeManagedFields runs. A throw from either step
			// leaves the flag false, so the finally destroys the object.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				base.InitializeManagedFields();
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		// This is the base teardown; the Destroy below hides it with new and is not what runs
		// here.
		base.Destroy();
	}
			}
		}

		/// <summary>
		/// [OI] Instructs the GC not to finalize this object.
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
