namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;
using System.Threading;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Nodes;

	/// <summary>
	/// An SoColorPacker manages the dynamic packing of colors.
	/// SoColorPacker is used to to pack colors from a material element into an array. The packed color array is used when rendering colors in Shape Hints group nodes, such as SoIndexedFaceSet. 
	/// </summary>
	public class SoColorPacker : SoNetBase
	{

		#region Fields declarations
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected void InitializeManagedFields() {
		}

		/// <summary>
		/// Both ids go to the native packer unchanged and in this order.
		/// </summary>
		public unsafe void SetNodeIds(UInt32 diffNodeId, UInt32 tNodeId)
		{
			IntPtr _local = m_HandleContainer.Handle;
			global::NativeMethods.SoColorPacker_SetNodeIds(((global::SoColorPacker *)_local.ToPointer()), diffNodeId, tNodeId);
		}

		/// <summary>
		/// Any non-zero native result is reported as true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool TranspMatch(UInt32 nodeId)
		{
			bool _result;
			IntPtr _local = m_HandleContainer.Handle;
			int _local_retval;
			if (global::NativeMethods.SoColorPacker_TranspMatch(((global::SoColorPacker *)_local.ToPointer()), nodeId) == 0)
				_local_retval = 0;
			else _local_retval = 1;
_result = _local_retval != 0;
			return _result;
		}
		public unsafe Int32 GetSize()
		{
			Int32 _result;
			IntPtr _local = m_HandleContainer.Handle;
			_result = global::NativeMethods.SoColorPacker_GetSize(((global::SoColorPacker *)_local.ToPointer()));
			return _result;
		}
		public static void ExitClass()
		{
			global::NativeMethods.SoColorPacker_ExitClass();
		}
		public unsafe void Reallocate(Int32 size)
		{
			IntPtr _local = m_HandleContainer.Handle;
			global::NativeMethods.SoColorPacker_Reallocate(((global::SoColorPacker *)_local.ToPointer()), size);
		}
		/// <summary>
		/// Constructs a <code>SoColorPacker</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoColorPacker(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoColorPacker</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoColorPacker(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Only the handle is set here, because this class has no managed fields to bind.
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		base.Destroy();
	}
			}
		}
		/// <summary>
		/// Empty constructor.
		/// <remarks>Warning: Avoid using this constructor!</remarks>
		/// <remarks>This constructor does not create an unmanaged instance of the class.</remarks>
		/// </summary>
		public unsafe SoColorPacker() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The handle is set only after native allocation and construction have both run. A
			// throw before that leaves the flag false, so the finally destroys the object.
			bool _inCtor = false;
			try {
				// Allocation and construction run while ConstructorMutex is held, and the lock is
				// released before the handle is set.
				Monitor.Enter(ConstructorMutex);
				global::SoColorPacker * _local = (global::SoColorPacker *)global::NativeMethods.@new(16);
				// The flag is set only after Construct returns. If Construct throws, the finally
				// frees the raw block, so no unconstructed memory is left behind.
				bool __NewTryBlock1_HasThrown = false;
				global::SoColorPacker * _local_1;
				try {
					if (_local != null) {
						_local_1 = global::NativeMethods.SoColorPacker_Construct(_local);
						__NewTryBlock1_HasThrown = true;
					} else {
						// When allocation yields null, construction is skipped and a null handle
						// is stored.
						_local_1 = null;
						__NewTryBlock1_HasThrown = true;
					}
				} finally {
					if (!__NewTryBlock1_HasThrown) global::NativeMethods.delete(((void *)_local));
				}
				Monitor.Exit(ConstructorMutex);
				IntPtr _new = new IntPtr(((void *)_local_1));
				// Passes true for the instance allocated here, where the constructor taking an
				// existing pointer passes false.
				SetUnmanagedHandle(
				_new, true);
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		base.Destroy();
	}
			}
		}
		#endregion
		#region Methods
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DiffuseMatch(UInt32 nodeId)
		{
			bool _result;
			IntPtr _local = m_HandleContainer.Handle;
			int _local_retval;
			if (global::NativeMethods.SoColorPacker_DiffuseMatch(((global::SoColorPacker *)_local.ToPointer()), nodeId) == 0)
				_local_retval = 0;
			else _local_retval = 1;
_result = _local_retval != 0;
			return _result;
		}
		/// <summary>
		/// The native pointer is wrapped with no element count attached.
		/// </summary>
		public unsafe SbNativeUInt32Array GetPackedColors()
		{
			SbNativeUInt32Array _result;
			IntPtr _local = m_HandleContainer.Handle;
			_result = new SbNativeUInt32Array((void *)global::NativeMethods.SoColorPacker_GetPackedColors(((global::SoColorPacker *)_local.ToPointer())));
			return _result;
		}
		#endregion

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
