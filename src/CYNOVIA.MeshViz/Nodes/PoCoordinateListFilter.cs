/*
 * Wraps a native 1D mesh filter driven by a list of float coordinates and an axis selector. Both
 * are exposed as field wrappers bound at fixed byte offsets when the constructor adopts an
 * existing native pointer.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;

	public class PoCoordinateListFilter : PoMesh1DFilter
	{
		/// <summary>
		/// X is 0 and Y is 1, which are the integer values that the axis enum field holds.
		/// </summary>
		public enum AxisType
		{
			Y = 1,
			X = 0
		}

		public SoMFFloat coord;

		public SoSFEnum axis;

		protected new void InitializeManagedFields()
		{
			unsafe
			{
				// Offsets 208 and 268 are tied to the native object layout. The base fields are
				// initialized afterwards.
				coord = new SoMFFloat(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 208)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				axis = new SoSFEnum(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 268)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}
		}

		protected internal PoCoordinateListFilter(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe PoCoordinateListFilter(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}
	}
}
