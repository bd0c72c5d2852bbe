/*
 * Wraps a native object of a SoRasterImageRW subclass and adds no fields or methods, only the
 * constructors that create or adopt it.
 */
namespace CYNOVIA.Inventor.Image
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public class SoPNGImageRW : SoRasterImageRW
{
	/// <summary>
	/// Only forwards to the parent, since this class wraps no fields of its own.
	/// </summary>
	protected
void InitializeManagedFields() {
		base.InitializeManagedFields();
	}

	protected internal SoPNGImageRW(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	/// <summary>
	/// Adopts the native object at obj and wraps the inherited fields. Any failure suppresses
	/// finalization and runs FinalizeFailedConstruction.
	/// </summary>
	protected internal unsafe SoPNGImageRW(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoPNGImageRW*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			SetUnmanagedHandle(this_handle_container, false);
			base.InitializeManagedFields();
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of protected CONSTRUCTOR SoPNGImageRW(IntPtr)

	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class SoPNGImageRW

} // end of namespace CYNOVIA.Inventor.Image
