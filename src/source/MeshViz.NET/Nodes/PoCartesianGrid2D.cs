namespace CYNOVIA.MeshViz.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.Fields;
using InvOS;

	public class PoCartesianGrid2D : PoMeshProperty
	{
		// Fields
		public PoSFCartesianGrid2D mesh;

		// InitializeManagedFields
		unsafe protected new void InitializeManagedFields()
		{			
			// Get the pointer to this instance.			
			IntPtr obj =  m_HandleContainer.Handle;
			// mesh sits at this offset, in char units, from the native node. The IntPtr
			// constructor repeats the same offset, so both must change together.
			IntPtr obj1 = new IntPtr((void *)((char *) obj.ToPointer() + 0xD0));
			this.mesh = new PoSFCartesianGrid2D(obj1, SoNetBase.ConstructorCommand.CreateFromInstance );

						

			base.InitializeManagedFields();
		}
	
		// SetGeometry
		public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn)
		{
			this.SetGeometry(num_x, num_y, xn, yn, (float[]) null);
		}

		public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn, float[] v)
		{
			// Forwards to the mesh field, which the IntPtr constructor binds. The shorter overload
			// passes null for v.
			this.mesh.SetGeometry(num_x, num_y, xn, yn, v);
		}

		// (Constructor)
		unsafe protected internal PoCartesianGrid2D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal PoCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructorError = true;
			try
			{
				// We need to keep a pointer to the C++ instance even if this managed instance is garbage
				// collected. This is why we don't use a standard pointer (CG PRO/22),
				// but a custom IntPtr.
				SetUnmanagedHandle( new IntPtr(obj.ToPointer()), false );

				{
					// Get the pointer to this instance.					
					IntPtr baseHandle = m_HandleContainer.Handle;					
					// This binds mesh inline and then calls base.InitializeManagedFields, the same
					// work as this class's InitializeManagedFields. Keep the two in step.
					IntPtr obj1 = new IntPtr((void *)((char *) baseHandle.ToPointer() + 0xD0));

					this.mesh = new PoSFCartesianGrid2D
								(obj1, SoNetBase.ConstructorCommand.CreateFromInstance );
				}

				base.InitializeManagedFields();

				// The constructor has worked OK
				constructorError = false;
			}
			finally
			{
				if (constructorError)
				{
					base.DestroyInstance();
				}
			}	
		}

		// DestroyInstance
		public new void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
