/*
 * Exposes the mesh field of a native node as a managed PoSFIndexedMesh3D wrapper positioned at a
 * fixed byte offset in the native object. The IntPtr constructor adopts an existing native pointer
 * and builds the wrapper before the base class's fields. Any exception before completion triggers
 * DestroyInstance.
 */
namespace CYNOVIA.MeshViz.Nodes
{
	using System;
	using CYNOVIA.Inventor;

	using CYNOVIA.MeshViz.Fields;
	public class PoIndexedMesh3D : PoMeshProperty
	{
		public PoSFIndexedMesh3D	mesh;

		protected  unsafe void InitializeManagedFields()
		{
			// The wrapper is created before base.InitializeManagedFields, so this class's field
			// exists before the base class builds its own.
			mesh = new PoSFIndexedMesh3D((IntPtr)((UInt64)m_HandleContainer.Handle+208), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		//Constructor for Dlls' inheritance support

		protected internal PoIndexedMesh3D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal PoIndexedMesh3D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::PoIndexedMesh3D *cpp_ptr = (global::PoIndexedMesh3D *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					// Builds the field inline rather than by calling InitializeManagedFields. It
					// uses the same offset and order as that method, so both must change together.
					mesh = new PoSFIndexedMesh3D((IntPtr)((UInt64)m_HandleContainer.Handle+208), SoNetBase.ConstructorCommand.CreateFromInstance);
					base.InitializeManagedFields();

					ctorCompleted = true;
				}
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		


		/// <summary>
		/// Suppresses finalization, then releases through FinalizeFailedConstruction.
		/// </summary>
		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
