/*
 * Wraps a native grid object of the same name, built from one coordinate array per axis. Each
 * public constructor calls a CommonConstructor overload, which creates the native grid and stores
 * its handle. The IntPtr constructor adopts an existing native pointer instead. Every constructor
 * sets ctorCompleted only after all work succeeds, so an exception before that point runs
 * DestroyInstance from the finally block. op_Assign copies one native grid into another.
 */
namespace CYNOVIA.MeshViz.Data
{
	using System;
	using System.Runtime.CompilerServices;
	using CYNOVIA.Inventor;

	public class PbParalCartesianGrid2D : PbCartesianGrid2D
	{
		/// <summary>
		/// Overload without z: it forwards null, so the native call receives a null z pointer,
		/// because fixed on a null array yields a null pointer.
		/// </summary>
		private void CommonConstructor(int num_x, int num_y, float[] x, float[] y, bool is_data_duplicate)
		{
			CommonConstructor(num_x, num_y, x, y, null, is_data_duplicate);
		}

		private unsafe void CommonConstructor(int num_x, int num_y, float[] x, float[] y, float[] z, bool is_data_duplicate)
		{
			// Pins the three arrays only while the native constructor runs, so it gets stable
			// addresses for them. The duplicate flag is sent as 1 or 0.
			fixed (float* x_ptr = x, y_ptr = y, z_ptr = z)
			{
				// Passes true here, where the native object is created by this call; the IntPtr
				// constructor passes false for a pointer it only wraps.
				SetUnmanagedHandle(new IntPtr(Module1.PbParalCartesianGrid2DNew(num_x, num_y, x_ptr, y_ptr, z_ptr, is_data_duplicate ? 1 : 0)), true);
			}
		}

		protected void InitializeManagedFields() 
		{
			base.InitializeManagedFields();
		}

		protected internal PbParalCartesianGrid2D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Wraps a native object that already exists: it stores the pointer without creating
		/// anything, then builds the managed field wrappers.
		/// </summary>
		protected internal PbParalCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::PbParalCartesianGrid2D *cpp_ptr = (global::PbParalCartesianGrid2D *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					InitializeManagedFields();

					ctorCompleted = true;
				}
			}
			finally
			{
				// Runs only if storing the handle or initialising fields threw. The exception
				// still propagates after the cleanup.
				if(!ctorCompleted)
					DestroyInstance();
			}
		}


		public PbParalCartesianGrid2D() : base(SoNetBase.ConstructorCommand.DontCreateInstance)

		{
			bool ctorCompleted = false;

			try
			{
				// Uses the single-bool CommonConstructor overload. All three public constructors
				// pass true for the duplicate flag.
				CommonConstructor(true);
				ctorCompleted = true;
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		public PbParalCartesianGrid2D(int num_x, int num_y, float[] x, float[] y) : base(SoNetBase.ConstructorCommand.DontCreateInstance)

		{
			bool ctorCompleted = false;

			try
			{
				CommonConstructor(num_x, num_y, x, y, true);
				ctorCompleted = true;
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		public PbParalCartesianGrid2D(int num_x, int num_y, float[] x, float[] y, float[] z) : base(SoNetBase.ConstructorCommand.DontCreateInstance)

		{
			bool ctorCompleted = false;

			try
			{
				CommonConstructor(num_x, num_y, x, y, z, true);
				ctorCompleted = true;
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		/// <summary>
		/// SpecialName marks op_Assign as a compiler-special name. C# has no assignment operator to
		/// overload, so callers invoke it as a static method. The source handle comes from
		/// GetUnmanagedHandle and the destination handle is read directly from dst, so dst must be
		/// non-null.
		/// </summary>
		[SpecialName]
		public static void op_Assign(PbParalCartesianGrid2D dst, PbParalCartesianGrid2D mesh) 
		{
			unsafe 
			{
				IntPtr src_inst = SoNetBase.GetUnmanagedHandle(mesh);
				IntPtr dst_inst = dst.m_HandleContainer.Handle;
				global::PbParalCartesianGrid2D *src;
				src = (global::PbParalCartesianGrid2D *)src_inst.ToPointer();
				global::PbParalCartesianGrid2D *dest;
				dest = (global::PbParalCartesianGrid2D *)dst_inst.ToPointer();
				Module1.PbParalCartesianGrid2D_op_Assign(dest,src);
			}
		}   	    

		/// <summary>
		/// Suppresses the finalizer first, then releases the object through
		/// FinalizeFailedConstruction. This is the cleanup used on the constructors' failure paths.
		/// </summary>
		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
