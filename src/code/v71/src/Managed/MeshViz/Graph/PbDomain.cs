/*
 * Wraps a native 2D or 3D domain given as min/max bounds, plus how it is bounded and transformed.
 * The public constructors and the box overloads all funnel into two private CommonConstructor
 * methods that create the native domain with AS_IS and attach it with true. The equality operators
 * handle reference identity and nulls in managed code and ask native code only when both sides are
 * non-null. The SetDomain overloads, op_Assign and the transform accessors then forward to native
 * calls through the stored handle.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using System.Security;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Graph;

    public class PbDomain : PbBase
    {
        /// <summary>
        /// These integers are what native code receives: AS_IS is 0, MIN_BOUNDING_CUBE 1 and
        /// MAX_BOUNDED_CUBE 2.
        /// </summary>
        public enum BoundingBoxTypes
        {
            MAX_BOUNDED_CUBE = 2,
            MIN_BOUNDING_CUBE = 1,
            AS_IS = 0
        }
        /// <summary>
        /// Passed and returned as plain integers, from TRANSFORM_01 = 0 through SCALE_MAX_XYZ_FIXED
        /// = 4.
        /// </summary>
        public enum TransformTypes
        {
            SCALE_MAX_XYZ_FIXED = 4,
            SCALE_Z_FIXED = 3,
            SCALE_Y_FIXED = 2,
            SCALE_X_FIXED = 1,
            TRANSFORM_01 = 0
        }


        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }


        protected internal PbDomain(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        private unsafe void CommonConstructor(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax, BoundingBoxTypes type)
        {
            // Creates a new native 3D domain from six bounds and the box type's integer. It
            // attaches the domain with true and then sets up the base managed fields.
            this.SetUnmanagedHandle(new IntPtr(Module1.PbDomain_new3(xmin, ymin, zmin, xmax, ymax, zmax, (int)type)), true);
            base.InitializeManagedFields();
        }

        private unsafe void CommonConstructor(float xmin, float ymin, float xmax, float ymax, BoundingBoxTypes type)
        {
            this.SetUnmanagedHandle(new IntPtr(Module1.PbDomain_new2(xmin, ymin, xmax, ymax, (int)type)), true);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Unpacks the box in the order the 3D overload expects: min x, y, z and then max x, y, z.
        /// For a box from (0,0,0) to (1,2,3), that gives xmin 0, ymin 0, zmin 0, xmax 1, ymax 2,
        /// zmax 3.
        /// </summary>
        private unsafe void CommonConstructor(ref CYNOVIA.Inventor.SbBox3f box, BoundingBoxTypes type)
        {
            this.CommonConstructor(box.min.x, box.min.y, box.min.z, box.max.x, box.max.y, box.max.z, type);
        }

        /// <summary>
        /// Same unpacking for a 2D box, without Z.
        /// </summary>
        private unsafe void CommonConstructor(ref CYNOVIA.Inventor.SbBox2f box, BoundingBoxTypes type)
        {
            this.CommonConstructor(box.min.x, box.min.y, box.max.x, box.max.y, type);
        }

        protected internal unsafe PbDomain(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                global::PbDomain* native_ = (global::PbDomain*)((void*)obj);
                IntPtr this_native;
                this_native = (IntPtr)native_;
                this.SetUnmanagedHandle(this_native, false);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        /// <summary>
        /// Each public constructor fixes the box type to AS_IS. A different type can only be
        /// applied afterwards through a SetDomain overload that takes one.
        /// </summary>
        public PbDomain(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                this.CommonConstructor(xmin, ymin, zmin, xmax, ymax, zmax, CYNOVIA.MeshViz.Graph.PbDomain.BoundingBoxTypes.AS_IS);
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        public PbDomain(float xmin, float ymin, float xmax, float ymax) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                this.CommonConstructor(xmin, ymin, xmax, ymax, CYNOVIA.MeshViz.Graph.PbDomain.BoundingBoxTypes.AS_IS);
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        public PbDomain(ref CYNOVIA.Inventor.SbBox3f box) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                this.CommonConstructor(ref box, CYNOVIA.MeshViz.Graph.PbDomain.BoundingBoxTypes.AS_IS);
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        public PbDomain(ref CYNOVIA.Inventor.SbBox2f box) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                this.CommonConstructor(ref box, CYNOVIA.MeshViz.Graph.PbDomain.BoundingBoxTypes.AS_IS);
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static Boolean operator ==(CYNOVIA.MeshViz.Graph.PbDomain dst, CYNOVIA.MeshViz.Graph.PbDomain dom)
        {
            bool result;
            IntPtr handle_dst;
            IntPtr domHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(dom);
            // Identical references, including both null, are equal without a native call.
            if ((object)dst == (object)dom)
            {
                return true;
            }
            // Exactly one null operand means not equal. Otherwise native code decides, and only a
            // native result of exactly 1 counts as equal.
            if ((object)dst != null && (object)dom != null)
            {
                handle_dst = dst.m_HandleContainer.Handle;
                result = Module1.PbDomain_Equals((global::PbDomain*)((void*)handle_dst), (global::PbDomain*)((void*)domHandle)) == (int)(1);
                return result;
            }
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static Boolean operator !=(CYNOVIA.MeshViz.Graph.PbDomain dst, CYNOVIA.MeshViz.Graph.PbDomain dom)
        {
            bool result;
            IntPtr handle_dst;
            IntPtr domHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(dom);
            // Mirrors operator ==: identical references, including two nulls, are not unequal, and
            // exactly one null counts as unequal.
            if ((object)dst == (object)dom)
            {
                return false;
            }
            if ((object)dst != null && (object)dom != null)
            {
                handle_dst = dst.m_HandleContainer.Handle;
                // Uses a separate native not-equals call, and again only a result of exactly 1
                // means true.
                result = Module1.PbDomain_NotEquals((global::PbDomain*)((void*)handle_dst), (global::PbDomain*)((void*)domHandle)) == (int)(1);
                return result;
            }
            return true;
        }
        /// <summary>
        /// Copies the native state of domain into dst. dst is dereferenced directly, so it must not
        /// be null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void op_Assign(CYNOVIA.MeshViz.Graph.PbDomain dst, CYNOVIA.MeshViz.Graph.PbDomain domain)
        {
            IntPtr handle_dst;
            IntPtr sourceHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(domain);
            handle_dst = dst.m_HandleContainer.Handle;
            Module1.PbDomain_Assign((global::PbDomain*)((void*)handle_dst), (global::PbDomain*)((void*)sourceHandle));
        }

        public unsafe void SetDomain(float xmin, float ymin, float xmax, float ymax, CYNOVIA.MeshViz.Graph.PbDomain.BoundingBoxTypes type)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.PbDomain_SetDomain2D((global::PbDomain*)((void*)handle), xmin, ymin, xmax, ymax, (int)(type));
        }

        public unsafe void SetDomain(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax, CYNOVIA.MeshViz.Graph.PbDomain.BoundingBoxTypes type)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.PbDomain_SetDomain3D((global::PbDomain*)((void*)handle), xmin, ymin, zmin, xmax, ymax, zmax, (int)(type));
        }

        public unsafe void SetDomain(float xmin, float ymin, float xmax, float ymax)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // Passes 0 as the type, which matches AS_IS, so this overload behaves like the typed
            // overload called with AS_IS.
            Module1.PbDomain_SetDomain2D((global::PbDomain*)((void*)handle), xmin, ymin, xmax, ymax, 0);
        }

        public unsafe void SetDomain(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The 3D counterpart also passes 0, meaning AS_IS.
            Module1.PbDomain_SetDomain3D((global::PbDomain*)((void*)handle), xmin, ymin, zmin, xmax, ymax, zmax, 0);
        }

        public unsafe CYNOVIA.MeshViz.Graph.PbDomain.TransformTypes GetTransformType()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The native int is cast without validation, so a value outside 0 to 4 comes back as
            // an unnamed TransformTypes value.
            return (CYNOVIA.MeshViz.Graph.PbDomain.TransformTypes)Module1.PbDomain_GetTransformType((global::PbDomain*)((void*)handle));
        }

        public unsafe void SetTransformType(CYNOVIA.MeshViz.Graph.PbDomain.TransformTypes type)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.PbDomain_SetTransformType((global::PbDomain*)((void*)handle), (int)(type));
        }
        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
