/*
 * Wraps a reference-counted native object and ties the native count to the wrapper's managed
 * lifetime. Setting the handle takes one native reference and allocates a weak GCHandle that
 * tracks resurrection; that handle's value is listed with PanReferenceManager and, for
 * strong-reference candidates, given to the native side as callback data. When the native count
 * changes, NativeRefCountChanged turns the data back into the wrapper, and InvokeRefCountCB asks
 * for a strong reference while the count is 2 or more and frees it at 1. Disposing undoes this
 * bookkeeping and, if the delete flag is set, queues SoBaseDelete to delete the native object
 * later.
 */
namespace CYNOVIA.Inventor.Misc
{
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;

public partial class SoBase: SoNetBase
{

/// <summary>
/// Shared by every instance and created once in the static constructor. It is handed to
/// PanObjectManager.ScheduleDelete, so queued deletes end in SoBaseDelete.
/// </summary>
protected static DeleteDelegate deleteDelegate;
/// <summary>
/// Allocated once, in OnUnmanagedHandleSet, and freed in SoBaseDispose. Its IntPtr value is both
/// the key listed in PanReferenceManager and the callback data handed to the native side.
/// </summary>
protected GCHandle m_weakReference;
/// <summary>
/// Mirrors the last value given to CandidateForStrongReference; InvokeRefCountCB asks for a strong
/// reference only while it is true.
/// </summary>
private bool m_candidateForStrongReference;

/// <summary>
/// Optional managed hook that runs at the end of every InvokeRefCountCB, after the strong-reference
/// bookkeeping.
/// </summary>
internal RefCountCB refCountCB;

internal delegate void RefCountCB();

private void ExtraConstructor()
{
	m_candidateForStrongReference = false;
	this.refCountCB = null;
}

// methods
protected override void InitializeManagedFields()
{
}

/// <summary>
/// Runs from the PanObjectManager delete queue with the handle value read at scheduling time. The
/// asserts expect a nonzero handle that still holds at least one native reference.
/// </summary>
unsafe protected static void SoBaseDelete(IntPtr handle)
{
	Debug.Assert(handle != IntPtr.Zero);
	Debug.Assert(CYNOVIA.Inventor.SoBaseDLL.getRefCount((global::SoBase*)handle.ToPointer()) >= 1) ;
	CYNOVIA.Inventor.SbBaseDLL.deleteBase((global::SoBase*)handle.ToPointer());
}

protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
{
	if (!m_hasDispose)
	{
		// Drops candidacy and frees the weak handle first, so a later native callback can no
		// longer reach this wrapper.
		SoBaseDispose(disposingManaged);
		// This must run before base.DisposeInternal, which zeroes m_HandleContainer.Handle.
		// ScheduleDelete copies the value at queue time, so the zeroing that follows does not
		// change what gets deleted.
		if (m_deleteUnmanagedWhenDisposing && 
			this.m_HandleContainer.Handle != IntPtr.Zero )
				PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, this.GetType()) ;
	}
	base.DisposeInternal(disposingManaged);
}

[return: MarshalAs(UnmanagedType.U1)]
unsafe public bool IsSynchronizable() 
{
	return CYNOVIA.Inventor.SoBaseDLL.isSynchronizable(
		(global::SoBase*)this.UnmanagedHandle.ToPointer()) != 0 ;
}

unsafe public void SetSynchronizable([MarshalAs(UnmanagedType.U1)] bool b)
{
	CYNOVIA.Inventor.SoBaseDLL.setSynchronizable(
		(global::SoBase*)this.UnmanagedHandle.ToPointer(), b) ;
}

unsafe public void Touch() 
{
	CYNOVIA.Inventor.SoBaseDLL.touch((global::SoBase*)this.UnmanagedHandle.ToPointer()) ;
}

/// <summary>
/// Hides SoNetBase.FinalizeFailedConstruction. It suppresses finalization and invokes Object's
/// Finalize through reflection, but unlike the base version it never calls DisposeInternal. The
/// constructors here, and subclasses calling base.FinalizeFailedConstruction, reach this version;
/// callers holding a SoNetBase reference reach the base one.
/// </summary>
public new void FinalizeFailedConstruction()
{
	GC.SuppressFinalize(this);
	typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance)
		.Invoke(this, null);
}

// constructors
protected internal SoBase(ConstructorCommand c)
	: base(c)
{
	// result stays false if ExtraConstructor throws. The finally block then cleans up without
	// catching, so the exception still propagates.
	bool result = false;
	try
	{
		this.ExtraConstructor();
		result = true;
	}
	finally
	{
		if (!result)
			this.FinalizeFailedConstruction();
	}
}

unsafe protected internal SoBase(IntPtr obj, ConstructorCommand c)
	: base(ConstructorCommand.DontCreateInstance)
{
	bool result = false;
	try
	{
		// The c argument is ignored. The handle is registered with deletion-on-dispose off, which
		// through OnUnmanagedHandleSet also takes the native reference and the weak handle.
		SetUnmanagedHandle(new IntPtr((void*)(global::SoBase*)obj.ToPointer()));
		this.ExtraConstructor();
		result = true;
	}
	finally
	{
		if (!result)
			this.FinalizeFailedConstruction();
	}
}

// static constructor
static SoBase()
{
	SoBase.deleteDelegate = new DeleteDelegate(SoBaseDelete);
	RegisterNativeRefCountCB();
}

// properties
protected internal unsafe bool CandidateForStrongReference
{
	[param: MarshalAs(UnmanagedType.U1)]
	set
	{
		// Needs a nonzero handle and, for true, the weak handle from OnUnmanagedHandleSet.
		// Example: with a native count of 3, setting true asks for a strong reference at once;
		// with a count of 1 it only registers the callback data and leaves the rest to
		// InvokeRefCountCB.
		this.m_candidateForStrongReference = value;
		if (value)
		{
			if (CYNOVIA.Inventor.SoBaseDLL.getRefCount(
				(global::SoBase*)this.m_HandleContainer.Handle.ToPointer()) >= 2 )
				PanReferenceManager.Instance.AllocStrongReference(this); 
			this.RegisterNativeRefCountCBData();
		}
		else
		{
			// The callback data is cleared before the strong reference is released. An
			// ApplicationException from FreeStrongReference is swallowed.
			SoBaseDLL.setRefCounterCBData(
				(global::SoBase*)this.m_HandleContainer.Handle.ToPointer(), (void*)0) ;
			try
			{
				PanReferenceManager.Instance.FreeStrongReference(this) ;
			}
			catch (ApplicationException) 
			{
			}
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	get { return m_candidateForStrongReference; }
}

// methods
unsafe internal void InvokeRefCountCB()
{
	int iRefCount;
	iRefCount = SoBaseDLL.getRefCount((global::SoBase*)this.m_HandleContainer.Handle.ToPointer());
	// Example: a count of 3 with candidacy on asks for a strong reference, and a count of 2 with
	// candidacy off changes nothing. A count of 1 frees any strong reference whatever the
	// candidacy; a count of 0 takes the same branch, although the assert expects exactly 1.
	if (iRefCount >= 2 && m_candidateForStrongReference)
		PanReferenceManager.Instance.AllocStrongReference(this);
	else if (iRefCount <= 1)
	{
		Debug.Assert(iRefCount == 1);
		try
		{
			PanReferenceManager.Instance.FreeStrongReference(this);
		}
		catch (ApplicationException) 
		{
		}

	}

	// The hook is copied to a local first, so a concurrent reset to null between the check and the
	// call cannot make the call hit null.
	RefCountCB refCountCB = this.refCountCB;
	if (refCountCB != null)
		refCountCB();
}

unsafe internal int GetRefCount()
{
	return SoBaseDLL.getRefCount((global::SoBase*)this.UnmanagedHandle.ToPointer()) ;
}

unsafe protected override void OnUnmanagedHandleSet()
{
	// Every handle assignment takes one native reference, and a count of 1 in InvokeRefCountCB is
	// that reference alone. The weak handle is allocated only on the first assignment, under the
	// PanReferenceManager lock.
	SoBaseDLL.ref_((global::SoBase*)this.UnmanagedHandle.ToPointer()) ;
	if (!m_weakReference.IsAllocated)
	{
		lock (PanReferenceManager.Instance)
		{
			GCHandle gCHandle = GCHandle.Alloc(this, GCHandleType.WeakTrackResurrection) ;
			m_weakReference = gCHandle;
			IntPtr intPtr = (IntPtr)m_weakReference;
			PanReferenceManager.Instance.AddWeakReference(intPtr);
		}
	}
}

private void SoBaseDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
{
	// Candidacy is dropped through the property, so the callback data and strong reference are
	// released before the weak handle they point at is freed.
	if (m_candidateForStrongReference)
		CandidateForStrongReference = false;
	lock (PanReferenceManager.Instance)
	{
		if (m_weakReference.IsAllocated)
		{
			// Removing the value from PanReferenceManager before Free lets NativeRefCountChanged
			// reject any later callback that carries it.
			PanReferenceManager.Instance.RemoveWeakReference((IntPtr)m_weakReference);
			m_weakReference.Free();
		}
	}
}

private unsafe delegate void NativeRefCountCB(void* userData);
private static NativeRefCountCB s_nativeRefCountCB;

// the native side calls it with the weak GCHandle given by RegisterNativeRefCountCBData when the ref count changes
private static unsafe void RegisterNativeRefCountCB()
{
	// The delegate is kept in a static field so the garbage collector keeps it alive while native
	// code holds its function pointer.
	s_nativeRefCountCB = new NativeRefCountCB(NativeRefCountChanged);
	SoBaseDLL.setRefCounterCB(Marshal.GetFunctionPointerForDelegate(s_nativeRefCountCB).ToPointer());
}

private static unsafe void NativeRefCountChanged(void* userData)
{
	IntPtr handle = new IntPtr(userData);
	// A handle value is turned back into an object only while PanReferenceManager still lists it.
	// A listed handle whose wrapper was collected gives a null Target and is skipped.
	if (PanReferenceManager.Instance.ContainsWeakReference(handle))
	{
		SoBase obj = (SoBase)GCHandle.FromIntPtr(handle).Target;
		if (obj != null)
			obj.InvokeRefCountCB();
	}
}

unsafe protected void Ref()
{
	// Adds a native reference without the weak-handle registration that OnUnmanagedHandleSet
	// performs.
	SoBaseDLL.ref_((global::SoBase*)this.UnmanagedHandle.ToPointer()) ;
}

private unsafe void RegisterNativeRefCountCBData()
{
	IntPtr handle = (IntPtr)m_weakReference;
	IntPtr intPtr = this.m_HandleContainer.Handle;

	SoBaseDLL.setRefCounterCBData((global::SoBase*)intPtr.ToPointer(), handle.ToPointer());
}

private unsafe void UnregisterNativeRefCountCBData()
{
	SoBaseDLL.setRefCounterCBData((global::SoBase*)this.m_HandleContainer.Handle.ToPointer(), (void*)0) ;
}
}
}
