/*
 * Wraps a native node holding a hexahedron mesh and exposes it through one mesh field bound 208
 * bytes into the native object. When the wrapper is built from a native pointer, the constructor
 * binds mesh itself and then runs PoMeshProperty's field setup. A failure passes the half-built
 * wrapper to ajxz.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Details;
using CYNOVIA.Inventor.Fields;
public class PoHexahedronMesh3D : PoMeshProperty
{
	#region Fields
	public CYNOVIA.MeshViz.Fields.PoSFHexahedronMesh3D mesh;
	#endregion
	#region SoSeNodeBase
	protected unsafe void InitializeManagedFields()
	{
		mesh = new  CYNOVIA.MeshViz.Fields.PoSFHexahedronMesh3D(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+208)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}
	protected internal PoHexahedronMesh3D(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe PoHexahedronMesh3D(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::PoHexahedronMesh3D *)obj.ToPointer())), false);
			// Same binding as InitializeManagedFields, done inline so that the base setup can be
			// called directly afterwards.
			mesh = new  CYNOVIA.MeshViz.Fields.PoSFHexahedronMesh3D(new System.IntPtr((void*)(((byte*)m_HandleContainer.Handle.ToPointer())+208)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// Runs only when the handle attach or a binding threw; the exception is not
				// swallowed.
				ajxz();
			}
		}
	}
	#endregion
	public void FinalizeHexahedronMesh3D()
	{
		// Finalization is suppressed before FinalizeFailedConstruction, so the collector does not
		// clean up a second time.
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
