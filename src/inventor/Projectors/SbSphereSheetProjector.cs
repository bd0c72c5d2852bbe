/*
 * Wraps a native sphere-sheet projector, created either without a sphere or from a given SbSphere.
 * Both public constructors route to a CommonConstructor overload with orientToEye set to true.
 * CommonConstructor creates the native object under ConstructorMutex, adopts it as the handle and
 * then wraps the inherited fields. The pointer constructor adopts an existing native object
 * instead. On every path, a throw suppresses finalization and runs FinalizeFailedConstruction.
 */
namespace CYNOVIA.Inventor.Projectors
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public partial class SbSphereSheetProjector : CYNOVIA.Inventor.Projectors.SbSphereProjector
{
	protected
void InitializeManagedFields() {
		base.InitializeManagedFields();
	}

	/// <summary>
	/// Passes a null sphere pointer, and the bool goes across as 1 or 0.
	/// </summary>
	private unsafe void CommonConstructor(bool orientToEye)
	{
		lock (ConstructorMutex)
		{
			// Creation and SetUnmanagedHandle share the lock, so no other thread using
			// ConstructorMutex can run between them.
			SetUnmanagedHandle(new IntPtr(Module1.SbSphereSheetProjector_new(null, orientToEye ? 1 : 0)), true);
		}
		base.InitializeManagedFields();
	}

	private unsafe void CommonConstructor(SbSphere sphere, bool orientToEye)
	{
		lock (ConstructorMutex)
		{
			// Passes the address of the sphere parameter itself, which is valid only until this
			// method returns.
			SetUnmanagedHandle(new IntPtr(Module1.SbSphereSheetProjector_new((global::SbSphere*)&sphere, orientToEye ? 1 : 0)), true);
		}
		// Runs outside the lock and needs only the handle that was set just above.
		base.InitializeManagedFields();
	}

	protected internal SbSphereSheetProjector(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	protected internal unsafe SbSphereSheetProjector(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SbSphereSheetProjector*)obj.ToPointer();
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
	} // end of protected CONSTRUCTOR SbSphereSheetProjector(IntPtr)

	/// <summary>
	/// Uses the overload without a sphere, with orientToEye set to true.
	/// </summary>
	public SbSphereSheetProjector() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool ctor_success = false;
		try {
			CommonConstructor(true);
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of public CONSTRUCTOR SbSphereSheetProjector()

	/// <summary>
	/// Same as the parameterless constructor, but the native object is created from sph.
	/// </summary>
	public SbSphereSheetProjector([System.Runtime.InteropServices.In] SbSphere sph) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool ctor_success = false;
		try {
			CommonConstructor(sph, true);
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of public CONSTRUCTOR SbSphereSheetProjector(SbSphere)

	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class SbSphereSheetProjector

} // end of namespace CYNOVIA.Inventor.Projectors
