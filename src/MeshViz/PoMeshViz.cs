/*
 * Wraps a native object that has no fields of its own, offering static product-name and version
 * queries, static Init and Finish calls, and the usual constructors that create or adopt a native
 * object.
 */
namespace CYNOVIA.MeshViz
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public class PoMeshViz : CYNOVIA.Inventor.SoNetBase
{
	/// <summary>
	/// Empty because this class declares no field wrappers, and unlike the node classes it does not
	/// chain to a base version.
	/// </summary>
	protected void InitializeManagedFields()
	{
	}

	/// <summary>
	/// new string(char*) copies the characters up to the first null into a managed string, so the
	/// result no longer depends on the native buffer after this returns.
	/// </summary>
	public static unsafe string GetProductName() {
		string ret = (new string(Module1.ajvb()));
		return ret;
	}
	/// <summary>
	/// Same copying as GetProductName, applied to the buffer that Module1.ajvc returns.
	/// </summary>
	public static unsafe string GetVersion() {
		string ret = (new string(Module1.ajvc()));
		return ret;
	}
	public static
void Finish() {
		Module1.ajva() ;
	}
	public static
void Init() {
		Module1.adeo() ;
	}

	protected internal PoMeshViz(Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	/// <summary>
	/// Adopts the existing native object at obj as the handle. There are no fields to wrap, so
	/// there is no InitializeManagedFields step.
	/// </summary>
	protected internal unsafe PoMeshViz(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::PoMeshViz*)obj.ToPointer();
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
	} // end of protected CONSTRUCTOR PoMeshViz(IntPtr)

	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class PoMeshViz

} // end of namespace CYNOVIA.MeshViz
