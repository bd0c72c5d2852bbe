/*
 * Wraps a native regular 1D mesh property node whose mesh field is a PoSFRegularMesh1D wrapper
 * over byte offset 208 in the native object. SetGeometry here uses the node's own native call,
 * aelu, and not the field's SetGeometry.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using System;
using CYNOVIA.MeshViz.Fields;
using CYNOVIA.Inventor;

	unsafe public class PoRegularMesh1D : PoMeshProperty
	{
		#region Fields
        /// <summary>
        /// Sets user-defined civil mesh.
        /// </summary>
	    public PoSFRegularMesh1D	mesh;
	    #endregion


		#region Methods

		protected void InitializeManagedFields()
		{
			// The field wrapper needs the handle, so this runs only after SetUnmanagedHandle.
			IntPtr fieldStorageAddress_mesh = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)208);
			mesh = new PoSFRegularMesh1D(fieldStorageAddress_mesh, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}



		public void SetGeometry(Int32 numX, float xmin, float xmax)
		{
			IntPtr thisPtr = m_HandleContainer.Handle;
			// numX, xmin and xmax are passed to aelu as given.
			Module1.aelu((global::PoRegularMesh1D*) thisPtr.ToPointer(), (Int32) numX, (float) xmin, (float) xmax);
		}



		protected internal PoRegularMesh1D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal PoRegularMesh1D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::PoRegularMesh1D*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
			    // This does the work of InitializeManagedFields inline and then calls the base
			    // version. The offset 208 appears in both places and must stay the same in each.
			    IntPtr fieldStorageAddress_mesh = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)208);
			    mesh = new PoSFRegularMesh1D(fieldStorageAddress_mesh, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}
		#endregion


		#region Finalizer
		~PoRegularMesh1D()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
