/*
 * Wraps a native single-value field that holds a PbHexahedronMesh3D. Reading goes through aegq,
 * and the returned pointer is mapped to a managed mesh. Writing through SetValue or op_Assign
 * passes the new mesh's native handle to aegt or aegr. The equality operators check reference
 * identity and nulls first, and call native code only when both operands are non-null and
 * distinct.
 */
namespace CYNOVIA.MeshViz.Fields
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Details;
using CYNOVIA.Inventor.Fields;
public class PoSFHexahedronMesh3D : PoSFMesh
{
	#region SoSeNodeBase
	protected void InitializeManagedFields()
	{
		base.InitializeManagedFields();
	}
	public static unsafe bool operator!=(PoSFHexahedronMesh3D dst, PoSFHexahedronMesh3D otherField)
	{
		// The other field's handle is fetched before any null test, so this also runs when
		// otherField is null.
		System.IntPtr otherFieldUnManagedHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
		// The same reference, including both null, counts as equal, so != returns false without a
		// native call.
		if ((object)dst == (object)otherField)
			return false;
		if ((object)dst != null && (object)otherField != null)
			return (global::Module1.aegs((global::PoSFHexahedronMesh3D*)(dst.m_HandleContainer.Handle.ToPointer()),(global::PoSFHexahedronMesh3D*)(otherFieldUnManagedHandle.ToPointer())) == 1);
		return true; //only one field is null
	}
	public static unsafe bool operator==(PoSFHexahedronMesh3D dst, PoSFHexahedronMesh3D otherField)
	{
		System.IntPtr otherFieldUnManagedHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
		// Example: f == f and null == null are true here; f == null falls through to return false;
		// two distinct fields go to aegu.
		if ((object)dst == (object)otherField)
			return true;
		if ((object)dst != null && (object)otherField != null)
			return (global::Module1.aegu((global::PoSFHexahedronMesh3D*)(dst.m_HandleContainer.Handle.ToPointer()),(global::PoSFHexahedronMesh3D*)(otherFieldUnManagedHandle.ToPointer())) == 1);
		return false; //only one field is null
	}
	/// <summary>
	/// Carries the special-name flag in metadata; it stores newValue's native handle into dst's
	/// native field through aegr.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe void op_Assign(PoSFHexahedronMesh3D dst, CYNOVIA.MeshViz.Data.PbHexahedronMesh3D newValue)
	{
		System.IntPtr newValueUnManagedHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue);
		global::Module1.aegr((global::PoSFHexahedronMesh3D*)(dst.m_HandleContainer.Handle.ToPointer()), (global::PbHexahedronMesh3D*)(newValueUnManagedHandle.ToPointer()));
	}
	public unsafe CYNOVIA.MeshViz.Data.PbHexahedronMesh3D GetValue()
	{
		// The pointer from aegq is turned into a managed PbHexahedronMesh3D by
		// PanObjectManager.GetManagedObjectFor.
		return (CYNOVIA.MeshViz.Data.PbHexahedronMesh3D)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr((void*)global::Module1.aegq((global::PoSFHexahedronMesh3D *)(m_HandleContainer.Handle.ToPointer()))), typeof(CYNOVIA.MeshViz.Data.PbHexahedronMesh3D));
	}
	public unsafe void SetValue(CYNOVIA.MeshViz.Data.PbHexahedronMesh3D newValue)
	{
		System.IntPtr newValueUnManagedHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue);
		// Only the native handle of newValue is passed on; no managed reference to it is kept
		// here.
		global::Module1.aegt((global::PoSFHexahedronMesh3D *)(m_HandleContainer.Handle.ToPointer()), (global::PbHexahedronMesh3D *)(newValueUnManagedHandle.ToPointer()));
	}
	protected internal PoSFHexahedronMesh3D(ConstructorCommand c)
		: base(c)
	{
	}
	protected internal unsafe PoSFHexahedronMesh3D(System.IntPtr obj, ConstructorCommand c)
		: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success = false;
		try
		{
			SetUnmanagedHandle(new System.IntPtr((void*)((global::PoSFHexahedronMesh3D *)obj.ToPointer())), false);
			base.InitializeManagedFields();
			success = true;
		}
		finally
		{
			// in case constructor throw an exception:
			if(!success)
			{
				// A failure before success is set goes to ajya, and the exception still
				// propagates.
				ajya();
			}
		}
	}
	#endregion
	public void FinalizeSFHexahedronMesh3D()
	{
		System.GC.SuppressFinalize(this);
		FinalizeFailedConstruction();
	}
}
}
