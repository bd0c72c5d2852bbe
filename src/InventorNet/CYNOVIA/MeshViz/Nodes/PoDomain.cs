/*
 * Wraps a native domain node. Two vector fields, min and max, and one enum field, transformType,
 * are created at byte offsets 208, 252 and 296 of the native object, and then the base class
 * initializes. Two nested enums are declared alongside.
 */
namespace CYNOVIA.MeshViz.Nodes;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.MeshViz;
using CYNOVIA.MeshViz.Actions;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.MeshViz.Manips;
using CYNOVIA.MeshViz.Misc;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.Plot;
using System;

public class PoDomain : PoNode
{
	/// <summary>
	/// Values follow declaration order: AS_IS is 0, MIN_BOUNDING_CUBE 1 and MAX_BOUNDED_CUBE 2.
	/// </summary>
	public enum BoundingBoxTypes
	{
		AS_IS,
		MIN_BOUNDING_CUBE,
		MAX_BOUNDED_CUBE
	}

	/// <summary>
	/// Implicit values run from 0 for TRANSFORM_01 to 4 for SCALE_MAX_XYZ_FIXED; reordering the
	/// members changes the numbers of the members that move.
	/// </summary>
	public enum TransformTypes
	{
		TRANSFORM_01,
		SCALE_X_FIXED,
		SCALE_Y_FIXED,
		SCALE_Z_FIXED,
		SCALE_MAX_XYZ_FIXED
	}

	public SoSFVec3f min;

	public SoSFVec3f max;

	public SoSFEnum transformType;

	protected unsafe void InitializeManagedFields()
	{
		// The offsets step by 44 between the three fields and must stay in line with the native
		// object layout.
		IntPtr pointer = (nint)this.m_HandleContainer.Handle.ToPointer() + 208;
		this.min = new SoSFVec3f(pointer, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer2 = (nint)this.m_HandleContainer.Handle.ToPointer() + 252;
		this.max = new SoSFVec3f(pointer2, SoNetBase.ConstructorCommand.CreateFromInstance);
		IntPtr pointer3 = (nint)this.m_HandleContainer.Handle.ToPointer() + 296;
		this.transformType = new SoSFEnum(pointer3, SoNetBase.ConstructorCommand.CreateFromInstance);
		base.InitializeManagedFields();
	}

	protected internal PoDomain(SoNetBase.ConstructorCommand c)
		: base(c)
	{
	}

	protected internal unsafe PoDomain(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool flag = false;
		try
		{
			IntPtr instance = new IntPtr((void*)(global::PoDomain*)obj.ToPointer());
			this.SetUnmanagedHandle(instance, false);
			// Runs this class's field setup, which ends by calling the base initialization.
			this.InitializeManagedFields();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				this.ajxy();
			}
		}
	}

	public void FinalizeNow()
	{
		System.GC.SuppressFinalize((object)this);
		((SoNetBase)this).FinalizeFailedConstruction();
	}
}
