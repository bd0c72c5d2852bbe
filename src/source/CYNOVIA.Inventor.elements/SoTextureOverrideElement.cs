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
	/// Stores the Texture-overriding flags.
	/// SoTextureOverrideElement stores the texture overriding flags.
	/// <remarks>
	/// Refer  to online documentation for a better understanding of this class.
	/// </remarks>
	/// </summary>
	public class SoTextureOverrideElement : SoElement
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
		/// Any non-zero native value is reported as true, so a stored 2 still reads as true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetQualityOverride(CYNOVIA.Inventor.Misc.SoState state)
		{
			bool _result;
			IntPtr _local = GetUnmanagedHandle(state);
			int _local_retval;
			if (global::NativeMethods.SoTextureOverrideElement_GetQualityOverride(((global::SoState *)_local.ToPointer())) == 0)
				_local_retval = 0;
			else _local_retval = 1;
_result = _local_retval != 0;
			return _result;
		}
		/// <summary>
		/// Uses the same mapping as GetQualityOverride, but for the image flag.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetImageOverride(CYNOVIA.Inventor.Misc.SoState state)
		{
			bool _result;
			IntPtr _local = GetUnmanagedHandle(state);
			int _local_retval;
			if (global::NativeMethods.SoTextureOverrideElement_GetImageOverride(((global::SoState *)_local.ToPointer())) == 0)
				_local_retval = 0;
			else _local_retval = 1;
_result = _local_retval != 0;
			return _result;
		}
		/// <summary>
		/// The bool is sent as an int, 0 for false and 1 for true, into the given state. The
		/// quality flag has its own setter.
		/// </summary>
		public static unsafe void SetImageOverride(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			int _local;
			IntPtr _local_11 = GetUnmanagedHandle(state);
			int _local_0;
			if (@override == false)
				_local_0 = 0;
			else _local_0 = 1;
_local = _local_0;
			global::NativeMethods.SoTextureOverrideElement_SetImageOverride(((global::SoState *)_local_11.ToPointer()), _local);
		}
		/// <summary>
		/// Mirrors SetImageOverride with the same 0 or 1 encoding, writing only the quality flag.
		/// </summary>
		public static unsafe void SetQualityOverride(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			int _local;
			IntPtr _local_11 = GetUnmanagedHandle(state);
			int _local_0;
			if (@override == false)
				_local_0 = 0;
			else _local_0 = 1;
_local = _local_0;
			global::NativeMethods.SoTextureOverrideElement_SetQualityOverride(((global::SoState *)_local_11.ToPointer()), _local);
		}
		#endregion
		/// <summary>
		/// Constructs a <code>SoTextureOverrideElement</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoTextureOverrideElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoTextureOverrideElement</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoTextureOverrideElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle is set before base field binding. A throw from either step leaves the
			// flag false, and the finally destroys the object.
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
