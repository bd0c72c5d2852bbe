/*
 * Wraps a native volume shape and exposes its composition and interpolation settings as enum field
 * wrappers. The wrappers sit at offsets 228 and 280 of the native object. InitializeManagedFields
 * builds those two and then chains to the parent shape class. Derived classes such as SoSlice call
 * it after wrapping their own fields.
 */
namespace CYNOVIA.VolumeViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public class SoVolumeShape : CYNOVIA.Inventor.Nodes.SoShape
{
	public CYNOVIA.Inventor.Fields.SoSFEnum composition;
	public CYNOVIA.Inventor.Fields.SoSFEnum interpolation;

	public enum Compositions
	{
		ALPHA_BLENDING = 3,
		SUM_INTENSITY = 2,
		MIN_INTENSITY = 1,
		MAX_INTENSITY = 0
	}

	/// <summary>
	/// The members are declared out of numeric order. The explicit values are what count: NEAREST
	/// 0, LINEAR 1, TRILINEAR 2, MULTISAMPLE_12 3.
	/// </summary>
	public enum Interpolations
	{
		LINEAR = 1,
		NEAREST = 0,
		MULTISAMPLE_12 = 3,
		TRILINEAR = 2
	}

	protected
unsafe void InitializeManagedFields() {
		IntPtr composition_ptr;
		IntPtr interpolation_ptr;
		// Both offsets must match the native layout exactly, since each wrapper reads memory at
		// handle plus offset.
		composition_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 228);
		interpolation_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 280);
	composition = new Inventor.Fields.SoSFEnum(composition_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	interpolation = new Inventor.Fields.SoSFEnum(interpolation_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}

	protected internal SoVolumeShape(Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	/// <summary>
	/// Used when a native shape already exists. It stores obj as the handle and builds the wrappers
	/// from it. If either step throws, it suppresses finalization and runs
	/// FinalizeFailedConstruction.
	/// </summary>
	protected internal unsafe SoVolumeShape(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoVolumeShape*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			SetUnmanagedHandle(this_handle_container, false);
			InitializeManagedFields();
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of protected CONSTRUCTOR SoVolumeShape(IntPtr)

	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class SoVolumeShape

} // end of namespace CYNOVIA.VolumeViz.Nodes
