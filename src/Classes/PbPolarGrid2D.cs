/*
 * Managed wrapper that builds a native grid object from two float arrays and an optional third
 * one, or adopts a native object that already exists by pointer. The public constructors go
 * through CommonConstructor, which pins the arrays, hands their pointers to the native factory and
 * stores the returned pointer as this object's handle. Every constructor runs inside a
 * flag-guarded try/finally, so a throw before setup completes calls Destruct. op_Assign copies one
 * wrapped grid into another on the native side.
 */
namespace CYNOVIA.MeshViz.Data
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.MathDLX;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;





    public unsafe partial class PbPolarGrid2D : PbGrid2D
    {
        /// <summary>
        /// Two-array form: it forwards a null z, so the native factory receives a null third
        /// pointer.
        /// </summary>
        private void CommonConstructor(int num_r, int num_t, float[] r, float[] t, bool is_data_duplicate)
        {
            CommonConstructor(num_r, num_t, r, t, null, is_data_duplicate);
        }

        private void CommonConstructor(int num_r, int num_t, float[] r, float[] t, float[] z, bool is_data_duplicate)
        {
            // fixed pins r, t and z only while the native call runs. A null or empty array yields
            // a null pointer, which is how the z-less overload passes no third array. num_r and
            // num_t are passed as given and are not checked here against the array lengths.
            fixed (float* r_ptr = r, t_ptr = t, z_ptr = z)
            {
                // The bool becomes 1 or 0 for the native call. Every public constructor in this
                // class passes true.
                SetUnmanagedHandle(new IntPtr(Module1.PbPolarGrid2DNew(num_r, num_t, r_ptr, t_ptr, z_ptr, is_data_duplicate ? 1 : 0)), true);
            }
        }


        protected override void InitializeManagedFields()
        {
            // delegated to base class
            base.InitializeManagedFields();
        }
        protected internal PbPolarGrid2D(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// Adopts an existing native object instead of creating one, then runs the base field setup
        /// on it.
        /// </summary>
        protected internal PbPolarGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::PbPolarGrid2D* pbPolarGrid2D = (global::PbPolarGrid2D*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)pbPolarGrid2D);
                    this.SetUnmanagedHandle(obj2, false);
                    // delegated to base class
                    base.InitializeManagedFields();
                    flag = true;
                }
                finally
                {
                    // flag is set only as the last step of the try. Reaching finally with it still
                    // false means something threw, so the half-built wrapper is torn down.
                    if (!flag)
                    {
                        this.Destruct();
                    }
                }
            }
        }
        public PbPolarGrid2D(int num_r, int num_t, float[] r, float[] t)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(num_r, num_t, r, t, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Destruct();
                }
            }
        }
        public PbPolarGrid2D(int num_r, int num_t, float[] r, float[] t, float[] z)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(num_r, num_t, r, t, z, true);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Destruct();
                }
            }
        }
        /// <summary>
        /// Parameterless form: it calls the one-argument CommonConstructor with true, under the
        /// same failure guard as the other constructors.
        /// </summary>
        public PbPolarGrid2D()
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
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
                    this.Destruct();
                }
            }
        }
        /// <summary>
        /// SpecialName marks this as an operator-style method. It hands both native pointers to the
        /// native assignment, so dst keeps its own handle and the copy happens on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void op_Assign(PbPolarGrid2D dst, PbPolarGrid2D mesh)
        {
            unsafe
            {
                {
                    IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle((SoNetBase)mesh);
                    IntPtr handle = dst.m_HandleContainer.Handle;
                    Module1.PbPolarGrid2D_operator_assign__SWIG_4((global::PbPolarGrid2D*)(void*)handle, (global::PbPolarGrid2D*)(void*)unmanagedHandle);
                }
            }
        }
    }
}
