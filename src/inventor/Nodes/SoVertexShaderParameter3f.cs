/*
 * Wraps a native vertex shader parameter whose value field, a list of three-float vectors, sits at
 * offset 336 in the native object. Field setup wraps value first and then chains to
 * SoVertexShaderParameter for the inherited fields. The pointer constructor repeats that setup
 * inline after adopting the handle.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public class SoVertexShaderParameter3f : CYNOVIA.Inventor.Nodes.SoVertexShaderParameter
{
	public CYNOVIA.Inventor.Fields.SoMFVec3f value;

	protected
unsafe void InitializeManagedFields() {
		IntPtr value_ptr;
		// The offset must match the native layout, since the wrapper reads memory at handle plus
		// 336.
		value_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 336);
	value = new CYNOVIA.Inventor.Fields.SoMFVec3f(value_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}

	protected internal SoVertexShaderParameter3f(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	protected internal unsafe SoVertexShaderParameter3f(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoVertexShaderParameter3f*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			SetUnmanagedHandle(this_handle_container, false);
	{
		IntPtr value_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 336);
		value = new CYNOVIA.Inventor.Fields.SoMFVec3f(value_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	}
			base.InitializeManagedFields();
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				// On failure, finalization is suppressed and cleanup is handed to the parent
				// class's Finalize.
				base.Finalize();
			}
		}
	} // end of protected CONSTRUCTOR SoVertexShaderParameter3f(IntPtr)

	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.Finalize();
	}
} // end of class SoVertexShaderParameter3f

} // end of namespace CYNOVIA.Inventor.Nodes
