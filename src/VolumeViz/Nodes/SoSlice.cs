/*
 * Wraps a native volume slice shape and exposes five settings as field wrappers over the native
 * object. InitializeManagedFields places each wrapper at a fixed offset from the handle. It then
 * calls SoVolumeShape's version, which wraps composition and interpolation and keeps chaining
 * upward. The pointer constructor adopts an existing native object and runs that setup. On
 * failure, cleanup goes through SoVolumeShape.Finalize.
 */
namespace CYNOVIA.VolumeViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public class SoSlice : CYNOVIA.VolumeViz.Nodes.SoVolumeShape
{
	public CYNOVIA.Inventor.Fields.SoSFBool enableBumpMapping;
	public CYNOVIA.Inventor.Fields.SoSFFloat bumpScale;
	public CYNOVIA.Inventor.Fields.SoSFNode alternateRep;
	public CYNOVIA.Inventor.Fields.SoSFEnum alphaUse;
	public CYNOVIA.Inventor.Fields.SoSFBool useRGBA;

	/// <summary>
	/// The integer values 0 to 2 are the part that counts; the declaration order does not.
	/// </summary>
	public enum AlphaUses
	{
		ALPHA_BINARY = 2,
		ALPHA_OPAQUE = 1,
		ALPHA_AS_IS = 0
	}

	protected
unsafe void InitializeManagedFields() {
		IntPtr enableBumpMapping_ptr;
		IntPtr bumpScale_ptr;
		IntPtr alternateRep_ptr;
		IntPtr alphaUse_ptr;
		IntPtr useRGBA_ptr;
		// The offsets step by 36 up to alphaUse at 1080, and useRGBA then sits 52 bytes further
		// on, at 1132. Every value must match the native layout, since each wrapper reads memory
		// at handle plus offset.
		enableBumpMapping_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 972);
		bumpScale_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1008);
		alternateRep_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1044);
		alphaUse_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1080);
		useRGBA_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1132);
	enableBumpMapping = new Inventor.Fields.SoSFBool(enableBumpMapping_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	bumpScale = new Inventor.Fields.SoSFFloat(bumpScale_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	alternateRep = new Inventor.Fields.SoSFNode(alternateRep_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	alphaUse = new Inventor.Fields.SoSFEnum(alphaUse_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	useRGBA = new Inventor.Fields.SoSFBool(useRGBA_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// Hands off to SoVolumeShape.InitializeManagedFields, which wraps composition at offset
		// 228 and interpolation at 280 from the same handle.
		base.InitializeManagedFields();
	}

	protected internal SoSlice(Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	protected internal unsafe SoSlice(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoSlice*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			// Must come before InitializeManagedFields, whose offsets are added to the handle
			// stored here.
			SetUnmanagedHandle(this_handle_container, false);
			InitializeManagedFields();
			ctor_success = true;
		}
		finally {
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				// base.Finalize resolves to SoVolumeShape.Finalize, which suppresses finalization
				// again and then runs FinalizeFailedConstruction.
				base.Finalize();
			}
		}
	} // end of protected CONSTRUCTOR SoSlice(IntPtr)

	/// <summary>
	/// Same path as the failure branch: it ends in SoVolumeShape.Finalize and so in
	/// FinalizeFailedConstruction.
	/// </summary>
	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.Finalize();
	}
} // end of class SoSlice

} // end of namespace CYNOVIA.VolumeViz.Nodes
