namespace CYNOVIA.MeshViz.Data {
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.MeshViz.Data;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// Contains a field defining a triangle mesh. The mesh is defined by a set of nodes and triangles plus
	/// an optional set of values associated with each node. <p>
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>PbTriangleMesh2D.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Meshviz </dd>
	/// </dl></remarks>
	public class PbTriangleMesh2D : PbIndexedMesh2D
	{
		/// <summary>
		/// Builds a mesh with no z coordinates by forwarding to the overload below with a null z
		/// array. Every other argument is passed through unchanged.
		/// </summary>
		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, int num_triangles, int[] triangle_index, bool is_data_duplicate)
		{
			CommonConstructor(num_nodes, x_nod, y_nod, null, num_triangles, triangle_index, is_data_duplicate);
		}

		/// <summary>
		/// Creates the native mesh and makes this wrapper its owner. The counts are forwarded as
		/// given and are not compared with the array lengths here.
		/// </summary>
		private unsafe void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_triangles, int[] triangle_index, bool is_data_duplicate)
		{
			// The arrays stay pinned only until this block exits. A null or empty array yields a
			// null pointer, which is how the 2D overload passes no z values.
			fixed (float* x_ptr = x_nod, y_ptr = y_nod, z_ptr = z_nod)
			fixed (int* index_ptr = triangle_index)
			{
				// The flag becomes 1 or 0 for the native call, and every public constructor passes
				// true. The second argument, true, marks a handle created by this wrapper, unlike
				// the false used when wrapping an existing pointer.
				SetUnmanagedHandle(new IntPtr(Module1.PbTriangleMesh2DNew(num_nodes, x_ptr, y_ptr, z_ptr, num_triangles, index_ptr, is_data_duplicate ? 1 : 0)), true);
			}
		}


		#region   // section to be left unchanged by Visual Builder

		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal PbTriangleMesh2D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe PbTriangleMesh2D(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// If setting the handle or binding fields throws, passed stays false and the finally
			// block releases the partly built wrapper. The exception still propagates to the
			// caller.
			bool passed = false;
			try
			{
				global::PbTriangleMesh2D* __unmanaged = (global::PbTriangleMesh2D*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				// false because the pointer belongs to an existing native object whose reference
				// count, per the remarks above, is not raised.
				this.SetUnmanagedHandle(__ptr, false);
				base.InitializeManagedFields();
				passed = true;
			}
			finally
			{
				if (passed == false)
				{
					base.ReleaseInstance();
				}
			}
		}

		/// <include file='comments.xml' path='MCPublicComments/class[@name="PbTriangleMesh2D"]/constructor[@name="WithoutParam"]/*' />
		public PbTriangleMesh2D() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool passed = false;
			try
			{
				CommonConstructor(true);
					passed = true;
			}
			finally
			{
				if (passed == false)
				{
					base.ReleaseInstance();
				}
			}
		}

		/// <include file='comments.xml' path='MCPublicComments/class[@name="PbTriangleMesh2D"]/constructor[@name="Int32_Array/Single_Array/Single_Array/Int32_Int32_Array"]/*' />
		public PbTriangleMesh2D(System.Int32 num_nodes, System.Single[] x_nod, System.Single[] y_nod, System.Int32 num_triangles, System.Int32[] triangle_index) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool passed = false;
			try
			{
				CommonConstructor(num_nodes, x_nod, y_nod, num_triangles, triangle_index, true);
					passed = true;
			}
			finally
			{
				if (passed == false)
				{
					base.ReleaseInstance();
				}
			}
		}

		/// <include file='comments.xml' path='MCPublicComments/class[@name="PbTriangleMesh2D"]/constructor[@name="Int32_Array/Single_Array/Single_Array/Single_Array/Int32_Int32_Array"]/*' />
		public PbTriangleMesh2D(System.Int32 num_nodes, System.Single[] x_nod, System.Single[] y_nod, float[] z_nod, System.Int32 num_triangles, System.Int32[] triangle_index) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool passed = false;
			try
			{
				CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_triangles, triangle_index, true);
					passed = true;
			}
			finally
			{
				if (passed == false)
				{
					base.ReleaseInstance();
				}
			}
		}

		/// <summary>
		/// SpecialName with the op_Assign name exposes the native assignment for this mesh type. It
		/// writes mesh into the native object behind dst.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static unsafe void op_Assign(PbTriangleMesh2D dst, PbTriangleMesh2D mesh)
		{
			// Both arguments need live native handles; dst is read straight from its handle
			// container.
			System.IntPtr __mesh = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			System.IntPtr __ptr = dst.m_HandleContainer.Handle;
			global::Export.MC90.operator_set_PPB_TRIANGLE_MESH_2D(
			   (global::PbTriangleMesh2D*) __ptr.ToPointer(), (global::PbTriangleMesh2D*) __mesh.ToPointer());
			 
		}		

		#endregion

		#region   // section to be left unchanged by Visual Builder

		 public new void ReleaseInstance()
		{
			// Finalization is suppressed before the failed-construction cleanup runs, so the
			// finalizer cannot run again on the same object.
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}

		#endregion
	}
}
