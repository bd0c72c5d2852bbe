/*
 * Wraps a native grid of the same name, built from x, y and z coordinate arrays. Its construction
 * flow matches the 2D grid. Public constructors create the native object through
 * CommonConstructor, and the IntPtr constructor adopts an existing pointer. An exception before
 * ctorCompleted is set makes the finally block call DestroyInstance. op_Assign copies native state
 * from one grid into another.
 */
namespace CYNOVIA.MeshViz.Data
{
	using System;
	using System.Runtime.CompilerServices;
	using CYNOVIA.Inventor;

	public class PbParalCartesianGrid3D : PbCartesianGrid3D
	{
		private unsafe void CommonConstructor(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod, bool is_data_duplicate)
		{
			// Pins xnod, ynod and znod together so the native constructor sees fixed addresses. A
			// null array arrives as a null pointer. The bool becomes 1 or 0.
			fixed (float* x_ptr = xnod, y_ptr = ynod, z_ptr = znod)
			{
				SetUnmanagedHandle(new IntPtr(Module1.PbParalCartesianGrid3DNew(num_x, num_y, num_z, x_ptr, y_ptr, z_ptr, is_data_duplicate ? 1 : 0)), true);
			}
		}

		protected void InitializeManagedFields() 
		{
			base.InitializeManagedFields();
		}

		protected internal PbParalCartesianGrid3D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native pointer, passing false to SetUnmanagedHandle, then initialises
		/// the managed fields.
		/// </summary>
		protected internal PbParalCartesianGrid3D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::PbParalCartesianGrid3D *cpp_ptr = (global::PbParalCartesianGrid3D *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					InitializeManagedFields();

					ctorCompleted = true;
				}
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}


		public PbParalCartesianGrid3D() : base(SoNetBase.ConstructorCommand.DontCreateInstance)

		{
			bool ctorCompleted = false;

			try
			{
				// Uses the single-bool CommonConstructor overload, and passes true for duplication
				// as the other public constructor does.
				CommonConstructor(true);
				ctorCompleted = true;
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		public PbParalCartesianGrid3D(int num_x, int num_y, int num_z, float[] xnod, float[] ynod, float[] znod) : base(SoNetBase.ConstructorCommand.DontCreateInstance)

		{
			bool ctorCompleted = false;

			try
			{
				CommonConstructor(num_x, num_y, num_z, xnod, ynod, znod, true);
				ctorCompleted = true;
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		/// <summary>
		/// This is a static method rather than a C# operator. The destination handle is read
		/// straight from dst, so a null dst throws before any native call.
		/// </summary>
		[SpecialName]
		public static void op_Assign(PbParalCartesianGrid3D dst, PbParalCartesianGrid3D mesh) 
		{
			unsafe 
			{
				IntPtr src_inst = SoNetBase.GetUnmanagedHandle(mesh);
				IntPtr dst_inst = dst.m_HandleContainer.Handle;
				global::PbParalCartesianGrid3D *src;
				src = (global::PbParalCartesianGrid3D *)src_inst.ToPointer();
				global::PbParalCartesianGrid3D *dest;
				dest = (global::PbParalCartesianGrid3D *)dst_inst.ToPointer();
				Module1.PbParalCartesianGrid3D_op_Assign(dest,src);
			}
		}   	    

		/// <summary>
		/// Prevents a later finalizer run, then frees the object through
		/// FinalizeFailedConstruction.
		/// </summary>
		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
