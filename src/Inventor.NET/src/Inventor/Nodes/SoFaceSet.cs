/*
 * Wraps a native face set whose numVertices multiple-value field is built over the native object's
 * memory when an existing object is adopted.
 */
namespace CYNOVIA.Inventor.Nodes
{
	using System;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;

	public class SoFaceSet : SoNonIndexedShape
	{
		public SoMFInt32 numVertices;
		/// <summary>
		/// numVertices wraps the memory at byte offset 492; the base class then builds its own
		/// fields.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			numVertices = new SoMFInt32(new IntPtr((byte*)_HandleObj.ToPointer() + 492), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}


		protected internal SoFaceSet(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		/// <summary>
		/// If adoption fails, the wrapper is disposed and the exception rethrown.
		/// </summary>
		protected internal unsafe SoFaceSet(IntPtr obj, SoNetBase.ConstructorCommand c)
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
