/*
 * Builds or wraps a native regular 2D Cartesian grid and forwards changes to it through native
 * calls. Public constructors create a new native grid from node counts, x/y bounds and an optional
 * z array, while the internal pointer constructor adopts an existing native object. Every
 * constructor starts the base with DontCreateInstance, stores the handle itself, and disposes the
 * half-built object if any step throws. SetGeometry and op_Assign act on whatever native object
 * the handle currently holds.
 */
namespace CYNOVIA.MeshViz.Data
{
using CYNOVIA.Inventor;
using System;
using System.Runtime.CompilerServices;

    public partial class PbRegularCartesianGrid2D : PbGrid2D
    {
        private void CommonConstructor(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, bool is_data_duplicate)
        {
            // Passes a null z array, and fixed on a null array yields a null pointer, so the
            // native call gets no z values.
            CommonConstructor(num_x, num_y, x_min, y_min, x_max, y_max, null, is_data_duplicate);
        }

        private unsafe void CommonConstructor(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, float[] z, bool is_data_duplicate)
        {
            // The array is pinned only for the duration of the native call, so z_ptr is valid only
            // while that call runs; a null or zero-length array gives a null pointer.
            fixed (float* z_ptr = z)
            {
                // The bool is sent as an int (true → 1, false → 0), and the new native object's
                // handle is stored with true as the second argument, unlike the wrapping
                // constructor, which passes false.
                SetUnmanagedHandle(new IntPtr(Module1.PbRegularCartesianGrid2DNew(num_x, num_y, x_min, y_min, x_max, y_max, z_ptr, is_data_duplicate ? 1 : 0)), true);
            }
        }

        #region Constructors

        protected internal PbRegularCartesianGrid2D(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Wraps a native object that already exists rather than creating one; the base is told not
        /// to create an instance, so the handle must be set here before any field setup.
        /// </summary>
        protected internal unsafe PbRegularCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // flag becomes true only after every step succeeds, so the finally block disposes the
            // wrapper exactly when setup threw.
            bool flag = false;
            checked
            {
                try
                {
                    // The handle must be stored first, because InitializeManagedFields reads it.
                    base.SetUnmanagedHandle(obj, false);
                    this.InitializeManagedFields();
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        base.Dispose();
                    }
                }
            }
        }
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public PbRegularCartesianGrid2D() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Same guard as in the other constructors: if native creation throws, flag stays false
            // and the partly built object is disposed.
            bool flag = false;
            try
            {
                this.CommonConstructor(true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Sends the z array along with the counts and bounds, with the duplicate flag fixed at
        /// true.
        /// </summary>
        public PbRegularCartesianGrid2D(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, float[] z) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(num_x, num_y, x_min, y_min, x_max, y_max, z, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }

        public PbRegularCartesianGrid2D(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(num_x, num_y, x_min, y_min, x_max, y_max, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose();
                }
            }
        }


        #endregion

        //
        // Methods
        //
        #region Methods

        public unsafe void SetGeometry(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max)
        {
            // Reads the current native handle on each call, so the call targets whatever object
            // this wrapper holds now.
            IntPtr handle = this.m_HandleContainer.Handle;
            NativeMethods.PbRegularCartesianGrid2D_SetGeometry((void*)handle, num_x, num_y, x_min, y_min, x_max, y_max);
        }

        public new void Dispose()
        {
            // Removes this object from the finalizer queue before base cleanup runs, so the
            // finalizer will not repeat the release.
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Copies from mesh into dst on the native side, with dst's handle passed first as the
        /// target and mesh's handle second as the source.
        /// </summary>
        public static unsafe void op_Assign(PbRegularCartesianGrid2D dst, PbRegularCartesianGrid2D mesh)
        {
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(mesh);
            IntPtr handle = dst.m_HandleContainer.Handle;
            NativeMethods.PbRegularCartesianGrid2D_Assign((void*)handle, (void*)unmanagedHandle);
        }

        #endregion
    }
}
