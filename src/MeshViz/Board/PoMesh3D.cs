/*
 * Wraps a native 3D mesh object and lets managed code assign it a PbMesh3D. SetMesh takes a strong
 * GC handle on the managed mesh, then passes the mesh's native handle to aedw, so the mesh stays
 * reachable for as long as this wrapper holds it. Each call replaces the handle, and
 * DisposeInternal frees it. The class also exposes the nodekit catalog and the pointer-wrapping
 * constructor.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz.Details;
using CYNOVIA.Inventor.Fields;
public class PoMesh3D : PoMesh
{
	#region Fields
	/// <summary>
	/// Holds at most one handle: the mesh from the latest SetMesh call, or none after a null mesh
	/// or after disposal.
	/// </summary>
	private System.Runtime.InteropServices.GCHandle m_setMesh_mesh_StrongReference;
	#endregion
	unsafe protected override void DisposeInternal(bool disposingManaged)
	{
		// The handle is freed only while m_hasDispose is still false, and always before the base
		// disposal runs.
		if (!m_hasDispose)
			if (m_setMesh_mesh_StrongReference.IsAllocated)
				m_setMesh_mesh_StrongReference.Free();
		base.DisposeInternal(disposingManaged);
	}

	#region SoSeNodeBase
	protected override void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}
	public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
	{
		lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
		{
			global::SoNodekitCatalog* returnValue;
			returnValue = global::Module1.aedv();
			if (returnValue == null)
				return null;
			return (SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr((void*)returnValue), typeof(SoNodekitCatalog));
		}
	}
	public unsafe void SetMesh(CYNOVIA.MeshViz.Data.PbMesh3D mesh)
	{
		// The previous handle is freed first, so repeated calls keep exactly one handle and do not
		// accumulate them.
		if (m_setMesh_mesh_StrongReference.IsAllocated)
			m_setMesh_mesh_StrongReference.Free();
		// A null mesh leaves no handle allocated but is still forwarded to aedw below.
		if (mesh!=null)
		{
			System.Runtime.InteropServices.GCHandle gcHandle;
			gcHandle = System.Runtime.InteropServices.GCHandle.Alloc(mesh, System.Runtime.InteropServices.GCHandleType.Normal);
			m_setMesh_mesh_StrongReference = gcHandle;
		}
		// The native handle is taken after the GC handle is in place, so the managed mesh is
		// already held when aedw receives it.
		System.IntPtr meshUnManagedHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
		global::Module1.aedw((global::PoMesh3D *)(m_HandleContainer.Handle.ToPointer()), (global::PbMesh3D *)(meshUnManagedHandle.ToPointer()));
	}
	protected internal PoMesh3D(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe PoMesh3D(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::PoMesh3D *)obj.ToPointer())), false);
			base.InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				ajwc();
			}
		}
	}
	#endregion
	public void FinalizeMesh3D()
	{
		System.GC.SuppressFinalize(this);
		// Unlike the other wrappers, this cleanup runs Finalize after suppressing finalization,
		// not FinalizeFailedConstruction.
		Finalize();
	}
}
}
