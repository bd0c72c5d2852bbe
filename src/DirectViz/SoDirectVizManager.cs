/*
 * Wraps a native scene node so that its twelve settings and a few native calls can be used from
 * .NET. InitializeManagedFields builds one field wrapper per setting, each at a fixed byte offset
 * from the native handle, and then chains to the parent node class for the inherited fields. The
 * constructor that takes a pointer stores that pointer as the handle before the wrappers are
 * built, because every offset is added to it. The cache-file, timing and accumulation calls each
 * pass the same handle to a Module1 function. Init and Finish are static and use no handle.
 */
namespace CYNOVIA.DirectViz
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

public partial class SoDirectVizManager : CYNOVIA.Inventor.Nodes.SoNode
{
	/// <summary>
	/// Each public field is a managed view over a field stored inside the native object, and is
	/// assigned in InitializeManagedFields.
	/// </summary>
	public CYNOVIA.Inventor.Fields.SoSFBool accumulation;
	public CYNOVIA.Inventor.Fields.SoSFInt32 maxAccumulationValue;
	public CYNOVIA.Inventor.Fields.SoSFBool subSampling;
	public CYNOVIA.Inventor.Fields.SoSFFloat subSamplingFactor;
	public CYNOVIA.Inventor.Fields.SoSFInt32 recursionLimit;
	public CYNOVIA.Inventor.Fields.SoSFBool subRecursion;
	public CYNOVIA.Inventor.Fields.SoSFBool progressiveRendering;
	public CYNOVIA.Inventor.Fields.SoSFInt32 numProgressiveRenderingSteps;
	public CYNOVIA.Inventor.Fields.SoSFBool rendering;
	public CYNOVIA.Inventor.Fields.SoSFBool globalShadowing;
	public CYNOVIA.Inventor.Fields.SoSFBool fileCaching;
	public CYNOVIA.Inventor.Fields.SoSFBool controlDialog;

	/// <summary>
	/// The offsets must match the native object's layout exactly, because each wrapper is built
	/// over handle plus offset. Consecutive fields sit 36 bytes apart. With a handle at 0x1000,
	/// accumulation lands at 0x10D0 (208) and maxAccumulationValue at 0x10F4 (244).
	/// </summary>
	protected
unsafe void InitializeManagedFields() {
		IntPtr accumulation_ptr;
		IntPtr maxAccumulationValue_ptr;
		IntPtr subSampling_ptr;
		IntPtr subSamplingFactor_ptr;
		IntPtr recursionLimit_ptr;
		IntPtr subRecursion_ptr;
		IntPtr progressiveRendering_ptr;
		IntPtr numProgressiveRenderingSteps_ptr;
		IntPtr rendering_ptr;
		IntPtr globalShadowing_ptr;
		IntPtr fileCaching_ptr;
		IntPtr controlDialog_ptr;
		// Every pointer is computed from the current handle, so SetUnmanagedHandle must already
		// have run, as the pointer constructor ensures.
		accumulation_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 208);
		maxAccumulationValue_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 244);
		subSampling_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 280);
		subSamplingFactor_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 316);
		recursionLimit_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 352);
		subRecursion_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 388);
		progressiveRendering_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 424);
		numProgressiveRenderingSteps_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 460);
		rendering_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 496);
		globalShadowing_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 532);
		fileCaching_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 568);
		controlDialog_ptr = new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 604);
	accumulation = new Inventor.Fields.SoSFBool(accumulation_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	maxAccumulationValue = new Inventor.Fields.SoSFInt32(maxAccumulationValue_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	subSampling = new Inventor.Fields.SoSFBool(subSampling_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	subSamplingFactor = new Inventor.Fields.SoSFFloat(subSamplingFactor_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	recursionLimit = new Inventor.Fields.SoSFInt32(recursionLimit_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	subRecursion = new Inventor.Fields.SoSFBool(subRecursion_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	progressiveRendering = new Inventor.Fields.SoSFBool(progressiveRendering_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	numProgressiveRenderingSteps = new Inventor.Fields.SoSFInt32(numProgressiveRenderingSteps_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	rendering = new Inventor.Fields.SoSFBool(rendering_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	globalShadowing = new Inventor.Fields.SoSFBool(globalShadowing_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	fileCaching = new Inventor.Fields.SoSFBool(fileCaching_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
	controlDialog = new Inventor.Fields.SoSFBool(controlDialog_ptr, Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// Runs last, so the parent class's fields are wrapped after this class's own twelve.
		base.InitializeManagedFields();
	}
	/// <summary>
	/// Uses READ_WRITE_MODE, whose value is 0, as the default mode.
	/// </summary>
	public void SetCacheFile([System.Runtime.InteropServices.In] string file)
	{
		SetCacheFile(file, CacheModes.READ_WRITE_MODE);
	}
	public unsafe void SetCacheFile([System.Runtime.InteropServices.In] string file, CacheModes mode)
	{
		// Copies the path into unmanaged memory as an ANSI string, hands that pointer to the
		// native call and frees the copy once the call returns.
		IntPtr nativeFile = Marshal.StringToHGlobalAnsi(file);
		// The mode is cast to int, so WRITE_MODE goes across as 2 and READ_MODE as 1.
		Module1.SoDirectVizManager_setCacheFile((global::SoDirectVizManager*)m_HandleContainer.Handle.ToPointer(), (sbyte*)nativeFile.ToPointer(), (int)mode);
		Marshal.FreeHGlobal(nativeFile);
	}
	/// <summary>
	/// Static, so no instance or handle is involved; the call goes straight to Module1.ader.
	/// </summary>
	public static
void Init() {
		Module1.ader() ;
	}
	/// <summary>
	/// Static counterpart to Init that calls Module1.ajkp, again without any handle.
	/// </summary>
	public static
void Finish() {
		Module1.ajkp() ;
	}

	/// <summary>
	/// Passes the command straight to the base constructor; it neither sets a handle nor builds the
	/// field wrappers here.
	/// </summary>
	protected internal SoDirectVizManager(Inventor.SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	/// <summary>
	/// Adopts an existing native object at obj instead of creating one. The base constructor is
	/// given DontCreateInstance, so only this pointer becomes the handle.
	/// </summary>
	protected internal unsafe SoDirectVizManager(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool ctor_success = false;
		try {
			IntPtr this_handle_container;
			{
				var this_raw_handle = (global::SoDirectVizManager*)obj.ToPointer();
				this_handle_container = new System.IntPtr((void*)this_raw_handle);
			}
			// The handle is set before InitializeManagedFields because every field pointer is an
			// offset from it. The false flag differs from the allocating constructors elsewhere in
			// this code, which pass true.
			SetUnmanagedHandle(this_handle_container, false);
			InitializeManagedFields();
			ctor_success = true;
		}
		finally {
			// If setting the handle or building the fields throws, finalization is suppressed and
			// FinalizeFailedConstruction runs before the exception propagates.
			if (!ctor_success) {
				System.GC.SuppressFinalize(this);
				base.FinalizeFailedConstruction();
			}
		}
	} // end of protected CONSTRUCTOR SoDirectVizManager(IntPtr)

	/// <summary>
	/// Returns the double from Module1.ajkt for this node's handle, without any conversion.
	/// </summary>
	public unsafe double GetLastRenderTime() {
		IntPtr this_handle_container = m_HandleContainer.Handle;
		double ret = Module1.ajkt((global::SoDirectVizManager*)this_handle_container.ToPointer());
		return ret;
	}

	public unsafe int GetCurrentAccumValue() {
		IntPtr this_handle_container = m_HandleContainer.Handle;
		int ret = Module1.ajkr((global::SoDirectVizManager*)this_handle_container.ToPointer());
		return ret;
	}
	/// <summary>
	/// These values are sent to the native call as plain ints through SetCacheFile, so the numbers
	/// are what matter, not the order in which the members are declared.
	/// </summary>
	public enum CacheModes
	{
		WRITE_MODE = 2,
		READ_MODE = 1,
		READ_WRITE_MODE = 0
	}

	/// <summary>
	/// Suppresses finalization and runs FinalizeFailedConstruction, the same cleanup that the
	/// pointer constructor uses when it fails.
	/// </summary>
	public void Finalize() {
		System.GC.SuppressFinalize(this);
		base.FinalizeFailedConstruction();
	}
} // end of class SoDirectVizManager

} // end of namespace CYNOVIA.DirectViz
