/*
 * Wraps a native mesh property node and exposes its single grid field as mesh, bound at a fixed
 * offset from the native handle.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using CYNOVIA.MeshViz.Nodes;
using System;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Fields;
	public class PoParalCartesianGrid3D : PoMeshProperty
	{
		public PoSFParalCartesianGrid3D mesh;

		protected unsafe override void InitializeManagedFields()
		{
			IntPtr intPtr = base.m_HandleContainer.Handle;
			IntPtr handle = new IntPtr((void*)((byte*)((void*)intPtr) + 208));
			this.mesh = new PoSFParalCartesianGrid3D(handle, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoParalCartesianGrid3D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Repeats InitializeManagedFields inline, binding mesh at the same offset 208. It then
		/// calls base.InitializeManagedFields directly, so an override in a derived class is not
		/// run here. A change to the offset must be made in both places.
		/// </summary>
		protected unsafe internal PoParalCartesianGrid3D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::PoParalCartesianGrid3D*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				IntPtr intPtr = base.m_HandleContainer.Handle;
				IntPtr handle2 = new IntPtr((void*)((byte*)((void*)intPtr) + 208));
				this.mesh = new PoSFParalCartesianGrid3D(handle2, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// Reached only if a step above threw.
					this.ajxz();
				}
			}
		}

		public void FinalizeParalCartesianGrid3D()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
