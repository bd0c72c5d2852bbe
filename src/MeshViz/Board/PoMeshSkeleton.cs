/*
 * Wraps a native mesh skeleton node whose X, Y and Z contour counts are bound as 32-bit integer
 * fields into the native object. It inherits SetMesh and the held mesh reference from PoMesh3D.
 * Building from a native pointer binds the three counts, then chains through PoMesh3D's override
 * to PoMesh. If that fails, FinalizeMesh3D cleans up.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz.Details;
using CYNOVIA.Inventor.Fields;
public class PoMeshSkeleton : PoMesh3D
{
	#region Fields
	public CYNOVIA.Inventor.Fields.SoSFInt32 numXContour;
	public CYNOVIA.Inventor.Fields.SoSFInt32 numYContour;
	public CYNOVIA.Inventor.Fields.SoSFInt32 numZContour;
	#endregion
	#region SoSeNodeBase
	protected unsafe void InitializeManagedFields()
	{
		// The counts are 36 bytes apart: 1692, 1728 = 1692 + 36, and 1764 = 1728 + 36.
		numXContour = new  CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+1692)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		numYContour = new  CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+1728)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		numZContour = new  CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+1764)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		// Resolves to PoMesh3D's override, which only forwards to PoMesh.
		base.InitializeManagedFields();
	}
	public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
	{
		lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
		{
			global::SoNodekitCatalog* returnValue;
			// Same catalog lookup as PoMesh3D but through aefe; a null native result gives null.
			returnValue = global::Module1.aefe();
			if (returnValue == null)
				return null;
			return (SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr((void*)returnValue), typeof(SoNodekitCatalog));
		}
	}
	protected internal PoMeshSkeleton(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe PoMeshSkeleton(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::PoMeshSkeleton *)obj.ToPointer())), false);
			// This class's own version is called, so the contour fields are bound and the base
			// chain runs after them.
			InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// FinalizeMesh3D suppresses finalization and then runs Finalize on this half-built
				// object; the exception still propagates.
				FinalizeMesh3D();
			}
		}
	}
	#endregion
	public void FinalizeMeshSkeleton()
	{
		System.GC.SuppressFinalize(this);
		// Mirrors FinalizeMesh3D: no finalizer run later, only the explicit Finalize call.
		Finalize();
	}
}
}
