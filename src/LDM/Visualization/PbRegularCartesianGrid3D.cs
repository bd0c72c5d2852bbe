/*
 * Creates and drives a native regular three-dimensional Cartesian grid. The public constructors
 * create a new native grid through CommonConstructor and store its pointer with true, while the
 * pointer constructor wraps an existing grid with false. SetGeometry and op_Assign then act on
 * that same native grid. Per-axis counts and the min and max corner coordinates cross to native
 * code unchanged.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Data;

	public partial class PbRegularCartesianGrid3D : PbGrid3D
	{
		private unsafe void CommonConstructor(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max, bool is_data_duplicate)
		{
			// The new grid's pointer is stored with true, the flag the wrapping constructor sets
			// to false. The duplicate flag crosses as 1 or 0.
			SetUnmanagedHandle(new IntPtr(Module1.PbRegularCartesianGrid3DNew(num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max, is_data_duplicate ? 1 : 0)), true);
		}


		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal PbRegularCartesianGrid3D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// If storing the pointer or setting up fields throws, the finally disposes the partly
		/// built wrapper before the exception leaves.
		/// </summary>
		protected internal unsafe PbRegularCartesianGrid3D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				base.InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}
		}

		public PbRegularCartesianGrid3D(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				// The duplicate flag is fixed at true, so callers of this constructor cannot turn
				// it off.
				CommonConstructor(num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max, true);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}
		}

		public PbRegularCartesianGrid3D() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				// Uses the duplicate flag true, as the nine-argument constructor does.
				CommonConstructor(true);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}
		}
		unsafe public static void op_Assign(PbRegularCartesianGrid3D dst, PbRegularCartesianGrid3D mesh)
		{
			// Both native pointers go to the native assignment. dst must be non-null, since its
			// handle is read directly.
			Module1.PbRegularCartesianGrid3D_assign(((IntPtr)(void*)dst.m_HandleContainer.Handle), ((IntPtr)(void*)((IntPtr)SoNetBase.GetUnmanagedHandle(mesh))));
		}

		unsafe public void SetGeometry(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max)
		{
			// Changes the counts and bounds of this existing native grid in place, with no new
			// grid created.
			Module1.PbRegularCartesianGrid3D_setGeometry(((IntPtr)(void*)m_HandleContainer.Handle), num_x, num_y, num_z, x_min, y_min, z_min, x_max, y_max, z_max);
		}
		/// <summary>
		/// Declared new rather than override, so it runs only through a
		/// PbRegularCartesianGrid3D-typed reference. A call through a base-typed reference goes
		/// straight to the base Dispose.
		/// </summary>
		public new void Dispose()
		{
			System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
}
