/*
 * Wraps a MeshViz node holding one enum field, geomInterpretation. Its wrapper is built over the
 * native object's memory once the pointer constructor has adopted that object.
 */
namespace CYNOVIA.MeshViz.Nodes
{
	using System;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;

	public class PoMesh1DHints : PoNode
	{
		public SoSFEnum geomInterpretation;
		/// <summary>
		/// Values run from 0 in declaration order: AS_IS is 0, SMOOTH is 1 and STAIRS_2Y is 7.
		/// </summary>
		public enum GeomInterpretations
		{
			AS_IS,
			SMOOTH,
			STAIRS_X,
			STAIRS_Y,
			HISTO_X,
			HISTO_Y,
			STAIRS_2X,
			STAIRS_2Y
		}
		/// <summary>
		/// The field wrapper sits at byte offset 208 into the native node; the base fields are
		/// built after it.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			geomInterpretation = new SoSFEnum(new IntPtr((byte*)_HandleObj.ToPointer() + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}


		protected internal PoMesh1DHints(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		protected internal unsafe PoMesh1DHints(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}
	}
}
