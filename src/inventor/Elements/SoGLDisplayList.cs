/*
 * Wraps a native display-list object that is created for a given SoState, type and count, and
 * forwards open, call, close and query operations to it. Both allocating constructors run the same
 * sequence. Under ConstructorMutex they allocate a 32-byte native block, initialize it through
 * Module1.afax and adopt the result as the handle. SetParentRenderCache gives the list a parent
 * cache's native pointer and keeps a GCHandle on the managed parent, which DisposeInternal
 * releases. Open, Call and Close read the state's native handle on every call, and the overloads
 * without an index use 0.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;

public class SoGLDisplayList : CYNOVIA.Inventor.SoNetBase
{
	/// <summary>
	/// A Normal GCHandle to the last non-null parent passed to SetParentRenderCache. While
	/// allocated, it keeps that managed cache from being collected after its raw pointer has been
	/// handed to the native list.
	/// </summary>
	private System.Runtime.InteropServices.GCHandle m_setParentRenderCache_parent_StrongReference;

	/// <summary>
	/// The state's handle is read before the mutex is taken. If allocation returns null, afax is
	/// skipped and success is still true, so the wrapper ends up with a zero handle rather than an
	/// exception.
	/// </summary>
	private unsafe void CommonConstructor(CYNOVIA.Inventor.Misc.SoState state, SoGLDisplayList.Types type, int numToAllocate) {
		var __state_raw_h = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
		System.Threading.Monitor.Enter(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		// Allocates 32 bytes for the native object. afax then initializes that block, and its
		// return value, not the raw block pointer, becomes the handle.
		var __this_raw_h = (global::SoGLDisplayList*)global::Module1.@new(32u);
		global::SoGLDisplayList* __this_raw_res = null;
		bool success = false;
		try {
			if(__this_raw_h != null) {
				__this_raw_res = global::Module1.afax(__this_raw_h, (global::SoState*)__state_raw_h.ToPointer(), (int)type, numToAllocate);
				success = true;
			} else {
				__this_raw_res = null;
				success = true;
			}
		} finally {
			// Reached only when the native call throws. The block is deleted and the mutex
			// released here, and the exception then skips the Exit below. The mutex is therefore
			// released exactly once on either path.
			if(success == false) {
				global::Module1.delete(__this_raw_h);
				__this_raw_h = null;
				System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
			}
		}
		System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		System.IntPtr __this_res = (System.IntPtr)__this_raw_res;
		// Passes true here, while the constructor that adopts an existing pointer passes false.
		SetUnmanagedHandle(__this_res, true);
	}

	protected
void InitializeManagedFields() {
	}

	protected override
void DisposeInternal(bool disposingManaged) {
		// Frees the parent handle only when m_hasDispose is false and a handle is actually held.
		// The base cleanup runs in every case.
		if ((!m_hasDispose) && (m_setParentRenderCache_parent_StrongReference.IsAllocated == true)) {
			m_setParentRenderCache_parent_StrongReference.Free();
		}
		base.DisposeInternal(disposingManaged);
	}

	/// <summary>
	/// Frees the previous parent handle first, so repeated calls hold at most one GCHandle. With a
	/// null parent, no new handle is taken and none remains held.
	/// </summary>
	public unsafe void SetParentRenderCache(CYNOVIA.Inventor.Caches.SoGLRenderCache parent) {
		if (m_setParentRenderCache_parent_StrongReference.IsAllocated == true) {
			m_setParentRenderCache_parent_StrongReference.Free();
		}
		System.Runtime.InteropServices.GCHandle num_handle_0;
		if (parent != null) {
			num_handle_0 = System.Runtime.InteropServices.GCHandle.Alloc(parent, System.Runtime.InteropServices.GCHandleType.Normal);
			m_setParentRenderCache_parent_StrongReference = num_handle_0;
		}
		IntPtr __parent_raw_handle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(parent);
		IntPtr __this_raw_handle = m_HandleContainer.Handle;
		global::Module1.afau((global::SoGLDisplayList*)__this_raw_handle.ToPointer(), (global::SoGLRenderCache*)__parent_raw_handle.ToPointer());
	}

	public unsafe int GetContext() {
		IntPtr this_handle_container = m_HandleContainer.Handle;
		int ret = Module1.afar((global::SoGLDisplayList*)this_handle_container.ToPointer());
		return ret;
	}

	public unsafe int GetRefCount() {
		IntPtr this_handle_container = m_HandleContainer.Handle;
		int ret = Module1.afas((global::SoGLDisplayList*)this_handle_container.ToPointer());
		return ret;
	}

	/// <summary>
	/// Sends the bool as 1 or 0. GetCompileAndExecute reads any nonzero native value back as true.
	/// </summary>
	public unsafe void SetCompileAndExecute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag) {
		int num;
		if(flag) {
			num = 1;
		} else {
			num = 0;
		}
		int flag_raw = num;
		IntPtr this_handle_container = m_HandleContainer.Handle;
		global::Module1.afav((global::SoGLDisplayList*)this_handle_container.ToPointer(), flag_raw);
	}

	public unsafe void Open(CYNOVIA.Inventor.Misc.SoState state, int index) {
		IntPtr __state_raw_h = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
		IntPtr this_handle_container = m_HandleContainer.Handle;
		global::Module1.afay((global::SoGLDisplayList*)this_handle_container.ToPointer(), (global::SoState*)__state_raw_h.ToPointer(), index);
	}

	/// <summary>
	/// Same native call as Open(state, index), with the index fixed at 0.
	/// </summary>
	public unsafe void Open(CYNOVIA.Inventor.Misc.SoState state) {
		IntPtr __state_raw_h = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
		IntPtr this_handle_container = m_HandleContainer.Handle;
		global::Module1.afay((global::SoGLDisplayList*)this_handle_container.ToPointer(), (global::SoState*)__state_raw_h.ToPointer(), 0);
	}

	public unsafe void Call(CYNOVIA.Inventor.Misc.SoState state, int index) {
		IntPtr __state_raw_h = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
		IntPtr this_handle_container = m_HandleContainer.Handle;
		global::Module1.afba((global::SoGLDisplayList*)this_handle_container.ToPointer(), (global::SoState*)__state_raw_h.ToPointer(), index);
	}

	/// <summary>
	/// Same native call as Call(state, index), with the index fixed at 0.
	/// </summary>
	public unsafe void Call(CYNOVIA.Inventor.Misc.SoState state) {
		IntPtr __state_raw_h = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
		IntPtr this_handle_container = m_HandleContainer.Handle;
		global::Module1.afba((global::SoGLDisplayList*)this_handle_container.ToPointer(), (global::SoState*)__state_raw_h.ToPointer(), 0);
	}

	[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe bool GetCompileAndExecute() {
		bool ret;
		IntPtr this_handle_container = m_HandleContainer.Handle;
		int num;
		// Any nonzero result from afaw yields true; 0 yields false.
		if((global::Module1.afaw((global::SoGLDisplayList*)this_handle_container.ToPointer()) == 0)) {
			num = 0;
		} else {
			num = 1;
		}
		ret = (num != 0);
		return ret;
	}
	protected internal SoGLDisplayList(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	/// <summary>
	/// Adopts an existing native object with the handle flag false. It wraps no fields because this
	/// class has none.
	/// </summary>
	protected internal unsafe SoGLDisplayList(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoGLDisplayList*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			SetUnmanagedHandle(this_handle_container, false);
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of protected CONSTRUCTOR SoGLDisplayList(IntPtr)

	/// <summary>
	/// Inlines the CommonConstructor sequence with an explicit count. The outer try adds wrapper
	/// cleanup if anything inside throws: finalization is suppressed and FinalizeFailedConstruction
	/// is called.
	/// </summary>
	public unsafe SoGLDisplayList(CYNOVIA.Inventor.Misc.SoState state, SoGLDisplayList.Types type, int numToAllocate) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool ctor_success = false;
		try { {
		var __state_raw_h = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
		System.Threading.Monitor.Enter(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		var __this_raw_h = (global::SoGLDisplayList*)global::Module1.@new(32u);
		global::SoGLDisplayList* __this_raw_res = null;
		bool success = false;
		try {
			if(__this_raw_h != null) {
				__this_raw_res = global::Module1.afax(__this_raw_h, (global::SoState*)__state_raw_h.ToPointer(), (int)type, numToAllocate);
				success = true;
			} else {
				__this_raw_res = null;
				success = true;
			}
		} finally {
			if(success == false) {
				global::Module1.delete(__this_raw_h);
				__this_raw_h = null;
				System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
			}
		}
		System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		System.IntPtr __this_res = (System.IntPtr)__this_raw_res;
		SetUnmanagedHandle(__this_res, true);
	} 
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of public CONSTRUCTOR SoGLDisplayList(CYNOVIA.Inventor.Misc.SoState, CYNOVIA.Inventor.Elements.SoGLDisplayList.Types, int)

	/// <summary>
	/// Goes through CommonConstructor with numToAllocate fixed at 1, with the same failure cleanup
	/// as the three-argument form.
	/// </summary>
	public SoGLDisplayList(CYNOVIA.Inventor.Misc.SoState state, SoGLDisplayList.Types type) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool ctor_success = false;
		try {
			CommonConstructor(state, type, 1);
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of public CONSTRUCTOR SoGLDisplayList(CYNOVIA.Inventor.Misc.SoState, CYNOVIA.Inventor.Elements.SoGLDisplayList.Types)

	public unsafe void Close(CYNOVIA.Inventor.Misc.SoState state) {
		IntPtr __state_raw_h = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
		IntPtr this_handle_container = m_HandleContainer.Handle;
		global::Module1.afaz((global::SoGLDisplayList*)this_handle_container.ToPointer(), (global::SoState*)__state_raw_h.ToPointer());
	}

	public unsafe int GetNumAllocated() {
		IntPtr this_handle_container = m_HandleContainer.Handle;
		int ret = Module1.afaq((global::SoGLDisplayList*)this_handle_container.ToPointer());
		return ret;
	}

	/// <summary>
	/// The native int is cast without any check, so a value outside 0 to 6 yields an unnamed Types
	/// value rather than an error.
	/// </summary>
	public unsafe SoGLDisplayList.Types GetType() {
		IntPtr this_handle_container = m_HandleContainer.Handle;
		SoGLDisplayList.Types ret = (SoGLDisplayList.Types)Module1.afap((global::SoGLDisplayList*)this_handle_container.ToPointer());
		return ret;
	}

	public unsafe void AddDependency(CYNOVIA.Inventor.Misc.SoState state) {
		IntPtr __state_raw_h = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
		IntPtr this_handle_container = m_HandleContainer.Handle;
		global::Module1.afbb((global::SoGLDisplayList*)this_handle_container.ToPointer(), (global::SoState*)__state_raw_h.ToPointer());
	}
	/// <summary>
	/// The numbers must match the native type codes, because the constructors send (int)type and
	/// GetType casts the native result straight back.
	/// </summary>
	public enum Types
	{
		VERTEX_PROGRAM_OBJECT = 6,
		FRAGMENT_PROGRAM_OBJECT = 5,
		TEXTURE_CUBE_MAP_OBJECT = 4,
		TEXTURE3D_OBJECT = 3,
		TEXTURE2D_OBJECT = 2,
		TEXTURE1D_OBJECT = 1,
		DISPLAY_LIST = 0
	}

	/// <summary>
	/// Suppresses finalization and runs FinalizeFailedConstruction, the same cleanup that failed
	/// constructors use.
	/// </summary>
	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class SoGLDisplayList

} // end of namespace CYNOVIA.Inventor.Elements
