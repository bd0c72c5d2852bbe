/*
 * Managed wrappers for native grid meshes. PbGrid3D either attaches to an existing native object
 * or shares another wrapper's native handle. PbCartesianGrid3D can also create a new native
 * Cartesian grid from three coordinate arrays. Every constructor first calls the base with
 * DontCreateInstance, so the base builds no native object and the constructor body supplies the
 * handle through SetUnmanagedHandle. Assignment is done by a native call on the two handles, not
 * by copying managed state.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using dllimportAttribute = System.Runtime.InteropServices.DllImportAttribute;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fonts;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Subviews;
using CYNOVIA.Inventor.VRMLnodes;

	public class PbGrid3D : PbMesh3D
	{
		#region "Methods"

		protected void CommonConstructor(bool is_data_duplicate)
		{
			base.CommonConstructor(is_data_duplicate);
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal PbGrid3D(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Attaches this wrapper to a native object that already exists, passing false as the flag,
		/// where the creating path in PbCartesianGrid3D passes true. The base fields are then set
		/// up over that object.
		/// </summary>
		unsafe protected internal PbGrid3D(System.IntPtr obj, ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			global::PbGrid3D* oCPtr = (global::PbGrid3D*)obj.ToPointer();
			this.SetUnmanagedHandle(new System.IntPtr((void*)oCPtr), false);
			base.InitializeManagedFields();
		}

		protected PbGrid3D(bool is_data_duplicate)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		}

		/// <summary>
		/// The new wrapper takes the same native handle as mesh, so both wrappers refer to one
		/// native grid and no native copy is made here.
		/// </summary>
		protected PbGrid3D(PbGrid3D mesh)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			SetUnmanagedHandle(SoNetBase.GetUnmanagedHandle(mesh), false);
		}

		protected PbGrid3D()
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		}

		unsafe public static void op_Assign(PbGrid3D dst, PbGrid3D mesh)
		{
			// Copies mesh into dst on the native side through their handles, so dst must already
			// have a native object behind it.
			global::NativeMethods.PbGrid3D_Assign((global::PbGrid3D*)dst.m_HandleContainer.Handle.ToPointer(), (global::PbGrid3D*)SoNetBase.GetUnmanagedHandle(mesh).ToPointer());
		}
		#endregion "Methods"
	}
	//end of PbGrid3D class 

	public partial class PbCartesianGrid3D : PbGrid3D
	{
		private unsafe void CommonConstructor(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod, bool is_data_duplicate)
		{
			// The fixed block pins the three arrays only while the native call runs, and a null or
			// empty array becomes a null pointer. The flag is sent as 1 or 0, and the returned
			// pointer becomes this wrapper's handle.
			fixed (float* x_ptr = xnod, y_ptr = ynod, z_ptr = znod)
			{
				SetUnmanagedHandle(new IntPtr(Module1.PbCartesianGrid3DNew(num_x, num_y, num_z, x_ptr, y_ptr, z_ptr, is_data_duplicate ? 1 : 0)), true);
			}
		}

		#region "Methods"

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal PbCartesianGrid3D(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		unsafe protected internal PbCartesianGrid3D(System.IntPtr obj, ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			global::PbCartesianGrid3D* oCPtr = (global::PbCartesianGrid3D*)obj.ToPointer();
			this.SetUnmanagedHandle(new System.IntPtr((void*)oCPtr), false);
			base.InitializeManagedFields();
		}

		public PbCartesianGrid3D()
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// This call binds to the one-argument overload inherited from PbGrid3D, which forwards
			// to PbMesh3D, because the private overload in this class takes seven arguments.
			CommonConstructor(true);
		}

		public PbCartesianGrid3D(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Always requests duplicated data by passing true as the last argument.
			CommonConstructor(num_x, num_y, num_z, xnod, ynod, znod, true);
		}

		unsafe public static void op_Assign(PbCartesianGrid3D dst, PbCartesianGrid3D mesh)
		{
			global::NativeMethods.PbCartesianGrid3D_Assign((global::PbCartesianGrid3D*)dst.m_HandleContainer.Handle.ToPointer(), (global::PbCartesianGrid3D*)SoNetBase.GetUnmanagedHandle(mesh).ToPointer());
		}
		#endregion "Methods"
	}
	//end of PbCartesianGrid3D class 
}
//end of namespace CYNOVIA.MeshViz.Data
