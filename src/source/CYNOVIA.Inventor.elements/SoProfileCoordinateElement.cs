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
	/// Replacement element for profile coordinates.
	/// <remarks>
	/// Refer  to online documentation for a better understanding of this class.
	/// </remarks>
	/// </summary>
	public class SoProfileCoordinateElement : SoReplacedElement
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
		public unsafe Int32 GetNum()
		{
			Int32 _result;
			IntPtr _local = m_HandleContainer.Handle;
			_result = global::NativeMethods.SoProfileCoordinateElement_GetNum(((global::SoProfileCoordinateElement *)_local.ToPointer()));
			return _result;
		}
		/// <summary>
		/// The index is passed to the native call as is, and the returned native pointer goes to
		/// SbVec2f.marshall.
		/// </summary>
		public unsafe SbVec2f Get2(Int32 index)
		{
			IntPtr _local;
			global::SbVec2f* _local_11;
			IntPtr _local_0 = m_HandleContainer.Handle;
			_local_11 = global::NativeMethods.SoProfileCoordinateElement_Get2(((global::SoProfileCoordinateElement *)_local_0.ToPointer()), index);
			_local = new IntPtr(((void *)_local_11));
			return SbVec2f.marshall(_local);
		}
		/// <summary>
		/// Any non-zero native result is reported as true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Is2D()
		{
			bool _result;
			IntPtr _local = m_HandleContainer.Handle;
			int _local_retval;
			if (global::NativeMethods.SoProfileCoordinateElement_Is2D(((global::SoProfileCoordinateElement *)_local.ToPointer())) == 0)
				_local_retval = 0;
			else _local_retval = 1;
_result = _local_retval != 0;
			return _result;
		}
		/// <summary>
		/// Works like Get2, but for three-component coordinates through SbVec3f.marshall.
		/// </summary>
		public unsafe SbVec3f Get3(Int32 index)
		{
			IntPtr _local;
			global::SbVec3f* _local_11;
			IntPtr _local_0 = m_HandleContainer.Handle;
			_local_11 = global::NativeMethods.SoProfileCoordinateElement_Get3(((global::SoProfileCoordinateElement *)_local_0.ToPointer()), index);
			_local = new IntPtr(((void *)_local_11));
			return SbVec3f.marshall(_local);
		}
		#endregion
		/// <summary>
		/// Constructs a <code>SoProfileCoordinateElement</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoProfileCoordinateElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoProfileCoordinateElement</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoProfileCoordinateElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle is set first, then the base fields are bound. If either step throws, the
			// flag stays false and the finally destroys the object.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				base.InitializeManagedFields();
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		// This is the base teardown, since Destroy in this class hides it with new.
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
			// Finalization is suppressed before the remaining teardown runs.
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
