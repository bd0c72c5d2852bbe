/*
 * Wraps a native indexed NURBS curve shape and exposes its control-point count, coordinate indices
 * and knot vector as field wrappers. InitializeManagedFields creates these wrappers from fixed
 * offsets into the native object. It then lets the parent shape class wrap its own fields. The
 * pointer constructor adopts an existing native object, runs that setup and cleans up if it
 * throws.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public class SoIndexedNurbsCurve : CYNOVIA.Inventor.Nodes.SoShape
{
	/// <summary>
	/// numControlPoints holds a single value, while coordIndex and knotVector are multi-valued SoMF
	/// fields.
	/// </summary>
	public CYNOVIA.Inventor.Fields.SoSFInt32 numControlPoints;
	public CYNOVIA.Inventor.Fields.SoMFInt32 coordIndex;
	public CYNOVIA.Inventor.Fields.SoMFFloat knotVector;

	protected
unsafe void InitializeManagedFields() {
		IntPtr numControlPoints_ptr;
		IntPtr coordIndex_ptr;
		IntPtr knotVector_ptr;
		// The offsets 228, 264 and 324 step by 36 and then by 60. They must match the native
		// layout, since each wrapper reads handle plus offset.
		numControlPoints_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 228);
		coordIndex_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 264);
		knotVector_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 324);
	numControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(numControlPoints_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	coordIndex = new CYNOVIA.Inventor.Fields.SoMFInt32(coordIndex_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	knotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(knotVector_ptr, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// Runs after this class's three wrappers, so the inherited SoShape fields are wrapped
		// last.
		base.InitializeManagedFields();
	}

	protected internal SoIndexedNurbsCurve(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	protected internal unsafe SoIndexedNurbsCurve(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoIndexedNurbsCurve*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			SetUnmanagedHandle(this_handle_container, false);
			// Runs after SetUnmanagedHandle, because the offsets in InitializeManagedFields are
			// added to the handle set just before.
			InitializeManagedFields();
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of protected CONSTRUCTOR SoIndexedNurbsCurve(IntPtr)

	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class SoIndexedNurbsCurve

} // end of namespace CYNOVIA.Inventor.Nodes
