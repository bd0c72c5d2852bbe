/*
 * Base for every managed wrapper of a native pointer. The pointer sits in a mutable
 * HandleContainer, is registered with PanObjectManager when set, and is unregistered and zeroed on
 * disposal. SetUnmanagedHandle is the single entry point for attaching a pointer: it stores the
 * handle and the delete-on-dispose flag, registers the wrapper, then calls the
 * OnUnmanagedHandleSet hook. Dispose and FinalizeFailedConstruction both end in DisposeInternal,
 * which subclasses override to release their own state before this base version runs. A long run
 * of public methods under other names all forward to FinalizeFailedConstruction.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CYNOVIA.Inventor
{


public class SoNetBase: IDisposable
{

/// <summary>
/// Equality and hashing use only the handle value and require the same runtime type. A fresh
/// container for pointer p therefore finds the entry that PanObjectManager keyed by another
/// container for p. Changing Handle on a container already used as a key would change its hash, so
/// the registry stores a copy.
/// </summary>
public class HandleContainer
{
	protected IntPtr m_Handle;

	public HandleContainer(IntPtr handle)
	{
		this.m_Handle = handle;
	}

	public IntPtr Handle 
	{
		get { return m_Handle; }
		set { m_Handle = value; }
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (obj != null)
		{
		if (obj . GetType().Equals(this . GetType()))
			return ((HandleContainer) obj) . m_Handle == m_Handle;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return m_Handle . GetHashCode();
	}

}

/// <summary>
/// The wrapping constructors shown pass DontCreateInstance to the base, and the SoNetBase
/// constructors ignore the value.
/// </summary>
protected internal enum ConstructorCommand
{
	CreateInstance = 0,
	DontCreateInstance = 1,
	CreateFromInstance = 2
}

/// <summary>
/// Created with a zero handle by both constructors and never replaced. The same object goes to
/// PanObjectManager, which reads Handle when a delete is queued.
/// </summary>
protected HandleContainer m_HandleContainer;
/// <summary>
/// Set only by DisposeInternal; subclasses test it so their own disposal runs once.
/// </summary>
protected bool m_hasDispose;
/// <summary>
/// RunDeleteDelegates holds this through Monitor while it runs the queued native deletes.
/// </summary>
internal static SoMutex ConstructorMutex = new SoMutex();

/// <summary>
/// Copied into the registry record when the handle is set, and kept in step by the
/// DeleteUnmanagedWhenDisposing setter. SoBase's disposal queues a native delete only when it is
/// true.
/// </summary>
protected internal bool m_deleteUnmanagedWhenDisposing;

/// <summary>
/// Runs at the end of SetUnmanagedHandle, after registration; SoBase uses it to take a native
/// reference.
/// </summary>
protected virtual void OnUnmanagedHandleSet()
{
}

protected virtual void InitializeManagedFields()
{
}

internal const string _SoNetNativeDll = "SoNetNative";

protected internal enum CreationPhase
{
	DoInitializeManagedFields = 0
}

// The one clean-up step of a failed construction, under the names that the wrappers call it by.
protected internal static void CreateCleanup_(CreationPhase phase, SoNetBase obj) { obj.FinalizeFailedConstruction(); }
/// <summary>
/// Removes only the registry entry for obj; the native object itself is left alone.
/// </summary>
protected static void DeleteUnmanagedHandle(IntPtr obj) { PanObjectManager.RemoveObjectMapping(new HandleContainer(obj)); }
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged) { DisposeInternal(disposingManaged); }
/// <summary>
/// Each method from here to finalize() does exactly what FinalizeFailedConstruction does, whatever
/// its name suggests: it suppresses finalization and runs DisposeInternal(true) unless already
/// disposed. They bind to the SoNetBase version, so on a SoBase instance they dispose instead of
/// taking SoBase's non-disposing path.
/// </summary>
public void Destroy() { FinalizeFailedConstruction(); }
public void DestroyInstance() { FinalizeFailedConstruction(); }
public void FinalizeNow() { FinalizeFailedConstruction(); }
public void SelfFinalize() { FinalizeFailedConstruction(); }
public void ReleaseInstance() { FinalizeFailedConstruction(); }
public void Destruct() { FinalizeFailedConstruction(); }
public void CleanupAfterFailedConstruction() { FinalizeFailedConstruction(); }
public void MarkStateAsPrecached() { FinalizeFailedConstruction(); }
public void FreeUnmanagedMemory() { FinalizeFailedConstruction(); }
public void NativeFinalize() { FinalizeFailedConstruction(); }
public void CleanUpPreConstruction() { FinalizeFailedConstruction(); }
public void DisableDispose() { FinalizeFailedConstruction(); }
public void Delete() { FinalizeFailedConstruction(); }
/// <summary>
/// This alias is virtual, so a subclass can replace it; the other aliases cannot be overridden.
/// </summary>
public virtual void __dtor() { FinalizeFailedConstruction(); }
public void DestroySoNetBase() { FinalizeFailedConstruction(); }
public void FinalizeInstance() { FinalizeFailedConstruction(); }
public void InternalDispose() { FinalizeFailedConstruction(); }
public void DisposeSafe() { FinalizeFailedConstruction(); }
public void StrongerDispose() { FinalizeFailedConstruction(); }
public void ReleaseUnmanagedResources() { FinalizeFailedConstruction(); }
public void __MCDestruct() { FinalizeFailedConstruction(); }
public void AnnoText3FontSizeHintElementConstructionFailed() { FinalizeFailedConstruction(); }
public void AutoCubeAxisConstructionFailed() { FinalizeFailedConstruction(); }
public void DeallocateInstance() { FinalizeFailedConstruction(); }
public void DestroyPoAxis() { FinalizeFailedConstruction(); }
public void DestroyPoGraphMaster() { FinalizeFailedConstruction(); }
public void DestroyPoLegend() { FinalizeFailedConstruction(); }
public void DestroyPoNode() { FinalizeFailedConstruction(); }
public void DestroyPoXtAutoValueLegendEditor() { FinalizeFailedConstruction(); }
public void DestroySbProjection() { FinalizeFailedConstruction(); }
public void DestroySoDetail() { FinalizeFailedConstruction(); }
public void DestroySoDragger() { FinalizeFailedConstruction(); }
public void DestroySoElement() { FinalizeFailedConstruction(); }
public void SetRecoveryHandle() { FinalizeFailedConstruction(); }
public void DestroySoEngine() { FinalizeFailedConstruction(); }
public void DestroySoFloatElement() { FinalizeFailedConstruction(); }
public void DestroySoGLRenderAction() { FinalizeFailedConstruction(); }
public void DestroySoInt32Element() { FinalizeFailedConstruction(); }
public void DestroySoMField() { FinalizeFailedConstruction(); }
public void DestroySoNode() { FinalizeFailedConstruction(); }
public void DestroySoReplacedElement() { FinalizeFailedConstruction(); }
public void DestroySoUniformShaderParameter() { FinalizeFailedConstruction(); }
public void DestroySoVRMLInterpolator() { FinalizeFailedConstruction(); }
public void DestroySoVRMLNode() { FinalizeFailedConstruction(); }
public void DestroySoVolumeReader() { FinalizeFailedConstruction(); }
public void DisposePharmacyPill() { FinalizeFailedConstruction(); }
public void ExceptionCleanupDestructNative() { FinalizeFailedConstruction(); }
public void ExceptionCleanupDestructOnly() { FinalizeFailedConstruction(); }
public void FinalizePoPolarAxis() { FinalizeFailedConstruction(); }
public void FinalizePoSFMesh() { FinalizeFailedConstruction(); }
public void FinalizeSoNode() { FinalizeFailedConstruction(); }
public void FinalizeSoReplacedElement() { FinalizeFailedConstruction(); }
public void FinalizeSoSensor() { FinalizeFailedConstruction(); }
public void FinalizeSoVRMLGeometry() { FinalizeFailedConstruction(); }
public void FinalizeSoVRMLNode() { FinalizeFailedConstruction(); }
public void FreeHandlesInCaseOfProblem() { FinalizeFailedConstruction(); }
public void JackDraggerConstructionFailed() { FinalizeFailedConstruction(); }
public void KeepManagedReferences() { FinalizeFailedConstruction(); }
public void ManagedDispose() { FinalizeFailedConstruction(); }
public void NodeKitConstructionFailed() { FinalizeFailedConstruction(); }
public void ReleaseExistingUnmanagedHandle() { FinalizeFailedConstruction(); }
public void ReleaseSoDirectVizShader() { FinalizeFailedConstruction(); }
public void ReleaseSoNode() { FinalizeFailedConstruction(); }
public void ReleaseSoTexture2() { FinalizeFailedConstruction(); }
public void ReleaseSoVRMLNode() { FinalizeFailedConstruction(); }
public void RenderToTexturePropertyConstructionFailed() { FinalizeFailedConstruction(); }
public void SegyFileReaderConstructionFailed() { FinalizeFailedConstruction(); }
public void VRMLFillPropertiesConstructionFailed() { FinalizeFailedConstruction(); }
public void VolumeGroupElementConstructionFailed() { FinalizeFailedConstruction(); }
public void __CleanupVarsOnFailedConstruct() { FinalizeFailedConstruction(); }
public void __Disposer() { FinalizeFailedConstruction(); }
public void ___finalize() { FinalizeFailedConstruction(); }
public void __dtor__PbCell() { FinalizeFailedConstruction(); }
public void __dtor__PbMesh1D() { FinalizeFailedConstruction(); }
public void __dtor__PoCellShape() { FinalizeFailedConstruction(); }
public void __dtor__PoChart() { FinalizeFailedConstruction(); }
public void __dtor__PoDataMapping() { FinalizeFailedConstruction(); }
public void __dtor__PoPrintMonitor() { FinalizeFailedConstruction(); }
public void __dtor__SoDragger() { FinalizeFailedConstruction(); }
public void __dtor__SoGroup() { FinalizeFailedConstruction(); }
public void __dtor__SoIndexedShape() { FinalizeFailedConstruction(); }
public void __dtor__SoInt32Element() { FinalizeFailedConstruction(); }
public void __dtor__SoUniformShaderParameter() { FinalizeFailedConstruction(); }
public void __dtor__SoVRMLGeometry() { FinalizeFailedConstruction(); }
public void __dtor__SoVRMLInterpolator() { FinalizeFailedConstruction(); }
public void ajvn() { FinalizeFailedConstruction(); }
public void ajvo() { FinalizeFailedConstruction(); }
public void ajvq() { FinalizeFailedConstruction(); }
public void ajvr() { FinalizeFailedConstruction(); }
public void ajvs() { FinalizeFailedConstruction(); }
public void ajvu() { FinalizeFailedConstruction(); }
public void ajvv() { FinalizeFailedConstruction(); }
public void ajvw() { FinalizeFailedConstruction(); }
public void ajwc() { FinalizeFailedConstruction(); }
public void ajwe() { FinalizeFailedConstruction(); }
public void ajwg() { FinalizeFailedConstruction(); }
public void ajwj() { FinalizeFailedConstruction(); }
public void ajwm() { FinalizeFailedConstruction(); }
public void ajwn() { FinalizeFailedConstruction(); }
public void ajwo() { FinalizeFailedConstruction(); }
public void ajwp() { FinalizeFailedConstruction(); }
public void ajwt() { FinalizeFailedConstruction(); }
public void ajwv() { FinalizeFailedConstruction(); }
public void ajww() { FinalizeFailedConstruction(); }
public void ajxa() { FinalizeFailedConstruction(); }
public void ajxd() { FinalizeFailedConstruction(); }
public void ajxj() { FinalizeFailedConstruction(); }
public void ajxn() { FinalizeFailedConstruction(); }
public void ajxo() { FinalizeFailedConstruction(); }
public void ajxq() { FinalizeFailedConstruction(); }
public void ajxr() { FinalizeFailedConstruction(); }
public void ajxv() { FinalizeFailedConstruction(); }
public void ajxy() { FinalizeFailedConstruction(); }
public void ajxz() { FinalizeFailedConstruction(); }
public void ajya() { FinalizeFailedConstruction(); }
public void ajyf() { FinalizeFailedConstruction(); }
public void ajyh() { FinalizeFailedConstruction(); }
public void ajyi() { FinalizeFailedConstruction(); }
public void ajyl() { FinalizeFailedConstruction(); }
public void ajyn() { FinalizeFailedConstruction(); }
public void ajys() { FinalizeFailedConstruction(); }
public void ajzl() { FinalizeFailedConstruction(); }
public void ajzp() { FinalizeFailedConstruction(); }
public void akag() { FinalizeFailedConstruction(); }
public void akal() { FinalizeFailedConstruction(); }
public void akan() { FinalizeFailedConstruction(); }
public void akap() { FinalizeFailedConstruction(); }
public void akav() { FinalizeFailedConstruction(); }
public void akaw() { FinalizeFailedConstruction(); }
public void akay() { FinalizeFailedConstruction(); }
public void akbg() { FinalizeFailedConstruction(); }
public void akbi() { FinalizeFailedConstruction(); }
public void akbj() { FinalizeFailedConstruction(); }
public void akbo() { FinalizeFailedConstruction(); }
public void akbs() { FinalizeFailedConstruction(); }
public void akcr() { FinalizeFailedConstruction(); }
public void akcs() { FinalizeFailedConstruction(); }
public void akcx() { FinalizeFailedConstruction(); }
public void akdi() { FinalizeFailedConstruction(); }
public void akdr() { FinalizeFailedConstruction(); }
public void akea() { FinalizeFailedConstruction(); }
public void akfg() { FinalizeFailedConstruction(); }
public void akfj() { FinalizeFailedConstruction(); }
public void akfo() { FinalizeFailedConstruction(); }
public void akge() { FinalizeFailedConstruction(); }
public void akgy() { FinalizeFailedConstruction(); }
public void akhe() { FinalizeFailedConstruction(); }
public void akhy() { FinalizeFailedConstruction(); }
public void akjn() { FinalizeFailedConstruction(); }
public void akkd() { FinalizeFailedConstruction(); }
public void aklc() { FinalizeFailedConstruction(); }
public void akmb() { FinalizeFailedConstruction(); }
public void aknb() { FinalizeFailedConstruction(); }
public void aknq() { FinalizeFailedConstruction(); }
public void akop() { FinalizeFailedConstruction(); }
public void akos() { FinalizeFailedConstruction(); }
public void aksx() { FinalizeFailedConstruction(); }
public void akvs() { FinalizeFailedConstruction(); }
/// <summary>
/// Lower-case dispose and finalize are members separate from Dispose and Object.Finalize, and they
/// too only forward.
/// </summary>
public void dispose() { FinalizeFailedConstruction(); }
public void finalize() { FinalizeFailedConstruction(); }

protected virtual void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
{
	// The mapping is removed while the handle is still nonzero, because RemoveObjectMapping
	// ignores zero handles. After the zeroing, UnmanagedHandle reads IntPtr.Zero for the rest of
	// the wrapper's life. The assert expects a single call.
	Debug.Assert(!m_hasDispose);
	m_hasDispose = true;
	PanObjectManager.RemoveObjectMapping(m_HandleContainer);
	this.m_HandleContainer.Handle = IntPtr.Zero;
}

protected static IntPtr GetUnmanagedHandle(SoNetBase @base)
{
	// A null wrapper yields IntPtr.Zero, which callers pass on as a null native pointer.
	return @base != null ? @base .m_HandleContainer.Handle : IntPtr.Zero;
}

[return: MarshalAs(UnmanagedType.U1)]
protected static bool GetDeleteUnmanagedWhenDisposing(SoNetBase @base)
{
	// A null wrapper yields false.
	return @base != null && @base .m_deleteUnmanagedWhenDisposing;
}

protected internal IntPtr UnmanagedHandle
{
	get { return m_HandleContainer.Handle; }
	// Assigning through the property always resets delete-on-dispose to false.
	set { SetUnmanagedHandle(value, false); }
}

protected internal void SetUnmanagedHandle(IntPtr v, [MarshalAs(UnmanagedType.U1)] bool deleteUnmanagedWhenDisposing)
{
	// The handle and flag are stored before registration because the registry record copies both
	// from the wrapper. The hook runs last, so it sees a registered wrapper. A zero handle is not
	// registered, but the hook still runs.
	this.m_HandleContainer.Handle = v;
	m_deleteUnmanagedWhenDisposing = deleteUnmanagedWhenDisposing;
	PanObjectManager.SetUnmanagedHandle(m_HandleContainer, this) ;
	OnUnmanagedHandleSet();
}

protected internal void SetUnmanagedHandle(IntPtr v)
{
	SetUnmanagedHandle(v, false);
}

protected internal SoNetBase(ConstructorCommand c)
{
	// Both constructors do the same work, and c is ignored.
	m_HandleContainer = new SoNetBase.HandleContainer(IntPtr.Zero);
	m_deleteUnmanagedWhenDisposing = false;
	m_hasDispose = false;
}

protected internal SoNetBase()
{
	m_HandleContainer = new SoNetBase.HandleContainer(IntPtr.Zero);
	m_deleteUnmanagedWhenDisposing = false;
	m_hasDispose = false;
}


public virtual void Dispose()
{
	// The lock on this serializes concurrent Dispose calls on one wrapper. GC.SuppressFinalize
	// then stops a finalizer from repeating the work.
	lock (this) { DisposeInternal(true); }
	GC.SuppressFinalize(this);
}

protected internal bool DeleteUnmanagedWhenDisposing
{
	[return: MarshalAs(UnmanagedType.U1)]
	get { return m_deleteUnmanagedWhenDisposing; }
	[param: MarshalAs(UnmanagedType.U1)]
	set 
	{
		m_deleteUnmanagedWhenDisposing = value;			
		// Also updates the registry record, so PanObjectManager sees the same flag as this field.
		PanObjectManager.SetDeleteUnmanagedWhenDisposing(m_HandleContainer, value) ;
	}
}

/// <summary>
/// Repeated calls dispose only once because of the m_hasDispose check. SoBase and its subclasses
/// hide this method with a version that does not dispose.
/// </summary>
public void FinalizeFailedConstruction()
{
	GC.SuppressFinalize(this);
	if (!m_hasDispose) DisposeInternal(true);
}

/// <summary>
/// Signature of the callbacks that PanObjectManager queues and later calls with a native handle.
/// </summary>
public delegate void DeleteDelegate(IntPtr unmanagedHandle);
}
}
