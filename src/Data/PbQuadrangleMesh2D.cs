/*
 * Wraps a native quadrangle mesh. The public constructors pin the caller's coordinate and index
 * arrays, pass raw pointers to Module1.PbQuadrangleMesh2DNew, and keep the returned pointer as the
 * object's handle. The protected constructor instead adopts an existing native pointer. Each
 * guarded constructor sets its flag only after every step succeeds, so aksx runs from the finally
 * block only when construction threw. op_Assign passes the handles of two existing wrappers to
 * Module1.aebu, destination first.
 */
namespace CYNOVIA.MeshViz.Data
{
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Data;
using System.ComponentModel;
using System;
	public partial class PbQuadrangleMesh2D : PbIndexedMesh2D
	{
		private void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, int num_quadrangles, int[] quadrangle_index, bool is_data_duplicate)
		{
			// Delegates to the overload that takes a z array, passing null for it. Pinning a null
			// array yields a null pointer, so the native call receives a null z pointer.
			CommonConstructor(num_nodes, x_nod, y_nod, null, num_quadrangles, quadrangle_index, is_data_duplicate);
		}

		private unsafe void CommonConstructor(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_quadrangles, int[] quadrangle_index, bool is_data_duplicate)
		{
			// The pointers are valid only inside this block, because the arrays are pinned only
			// here. A null or empty array produces a null pointer rather than an exception.
			fixed (float* x_ptr = x_nod, y_ptr = y_nod, z_ptr = z_nod)
			fixed (int* index_ptr = quadrangle_index)
			{
				// The bool crosses as 1 or 0, and both array-taking public constructors pass true.
				// The handle is set with true here, whereas the adopting constructor passes false.
				SetUnmanagedHandle(new IntPtr(Module1.PbQuadrangleMesh2DNew(num_nodes, x_ptr, y_ptr, z_ptr, num_quadrangles, index_ptr, is_data_duplicate ? 1 : 0)), true);
			}
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		protected internal PbQuadrangleMesh2D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PbQuadrangleMesh2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					aksx();
				}
			}
		}

		public PbQuadrangleMesh2D() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				CommonConstructor(true);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					aksx();
				}
			}
		}

		public PbQuadrangleMesh2D(int num_nodes, float[] x_nod, float[] y_nod, int num_quadrangles, int[] quadrangle_index) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				CommonConstructor(num_nodes, x_nod, y_nod, num_quadrangles, quadrangle_index, true);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					aksx();
				}
			}
		}

		public PbQuadrangleMesh2D(int num_nodes, float[] x_nod, float[] y_nod, float[] z_nod, int num_quadrangles, int[] quadrangle_index) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				CommonConstructor(num_nodes, x_nod, y_nod, z_nod, num_quadrangles, quadrangle_index, true);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					aksx();
				}
			}
		}

		public static unsafe void op_Assign(PbQuadrangleMesh2D dst, PbQuadrangleMesh2D mesh)
		{
			// The source handle comes from SoNetBase.GetUnmanagedHandle, while the destination's
			// is read from its own container. aebu receives the destination first and the source
			// second.
			IntPtr meshHandle = SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr dstHandle = dst.m_HandleContainer.Handle;
			Module1.aebu((global::PbQuadrangleMesh2D*)dstHandle.ToPointer(), (global::PbQuadrangleMesh2D*)meshHandle.ToPointer());
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void aliu()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
