/*
 * Creates and wraps native error-point graph nodes built from managed points and per-point X and Y
 * error values, drawn with a chosen shape and skeleton type. The public constructors pin the
 * arrays, call the native factory, store the handle as owned, and then build managed wrappers for
 * the point, errorX, errorY, shapeType and skeletonType fields at fixed byte offsets. Missing
 * shape or skeleton arguments default to RECTANGLE_SHAPE and CROSS1_SKELETON. A static method
 * returns the class nodekit catalog as a managed object.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;

using CYNOVIA.Inventor;

using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Sensors;

    /// <summary>
    /// Class PoErrorPointField
    /// </summary>
    public unsafe partial class PoErrorPointField : PoGraphMaster
    {
        private void CommonConstructor(CYNOVIA.Inventor.SbVec2f[] _point, float[] _errorX, float[] _errorY, CYNOVIA.MeshViz.Graph.PoErrorPointField.ShapeTypes _shapeType, CYNOVIA.MeshViz.Graph.PoErrorPointField.SkeletonTypes _skeletonType)
        {
            fixed (CYNOVIA.Inventor.SbVec2f* point_ptr = _point)
            fixed (float* x_ptr = _errorX, y_ptr = _errorY)
            {
                // The count passed is _point.Length, so _point must be non-null. For 3 points the
                // count is 3. _errorX and _errorY go in as bare pointers without their own
                // lengths. The point array is passed as a float pointer, and both enums are cast
                // to int.
                SetUnmanagedHandle(new System.IntPtr(global::Module1.PoErrorPointField_New(_point.Length, (float*)point_ptr, x_ptr, y_ptr, (int)_shapeType, (int)_skeletonType)), true);
            }
            // Runs after the fixed block, once the handle is stored, because every field offset is
            // taken from it.
            InitializeManagedFields();
        }

        protected override unsafe void InitializeManagedFields()
        {
            // Offsets run from 860 to 1092 bytes past the native address. Wrappers are built in
            // that order, and base setup for PoGraphMaster comes last.
            System.IntPtr ptr = this.m_HandleContainer.Handle;

            System.IntPtr pointContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 860);
            this.point = new CYNOVIA.Inventor.Fields.SoMFVec2f(pointContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr errorXContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 920);
            this.errorX = new CYNOVIA.Inventor.Fields.SoMFFloat(errorXContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr errorYContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 980);
            this.errorY = new CYNOVIA.Inventor.Fields.SoMFFloat(errorYContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr shapeTypeContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 1040);
            this.shapeType = new CYNOVIA.Inventor.Fields.SoSFEnum(shapeTypeContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr skeletonTypeContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 1092);
            this.skeletonType = new CYNOVIA.Inventor.Fields.SoSFEnum(skeletonTypeContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }

        /// <summary>
        /// The explicit values are the integers cast and passed to the native factory.
        /// </summary>
        public enum ShapeTypes : int
        {
            ELLIPSE_SHAPE = 3,
            QUADRANGLE_SHAPE = 2,
            RECTANGLE_SHAPE = 1,
            NO_SHAPE = 0
        }

        /// <summary>
        /// These values are likewise cast to int for the native factory; NO_SKELETON is 0.
        /// </summary>
        public enum SkeletonTypes : int
        {
            BAR_SKELETON = 4,
            CROSS3_SKELETON = 3,
            CROSS2_SKELETON = 2,
            CROSS1_SKELETON = 1,
            NO_SKELETON = 0
        }

        /// <summary>
        /// A null native catalog gives null. Otherwise PanObjectManager supplies the managed object
        /// for that pointer. The as cast yields null if that object is not an SoNodekitCatalog.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::SoNodekitCatalog* __retVal = SoNodekitCatalogHelper.GetClassNodekitCatalog();
            if (__retVal == null)
            {
                return null;
            }
            IntPtr retVal = new System.IntPtr(__retVal);
            return CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(retVal, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
        }

        /// <summary>
        /// Field point
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFVec2f point;

        /// <summary>
        /// Field errorX
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFFloat errorX;

        /// <summary>
        /// Field errorY
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFFloat errorY;

        /// <summary>
        /// Field shapeType
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFEnum shapeType;

        /// <summary>
        /// Field skeletonType
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFEnum skeletonType;

        protected internal PoErrorPointField(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Stores an existing native pointer with false, then calls the virtual
        /// InitializeManagedFields. Any exception leads to base.Dispose in finally.
        /// </summary>
        protected internal PoErrorPointField(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::PoErrorPointField* native_obj = (global::PoErrorPointField*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                InitializeManagedFields();
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Uses the defaults RECTANGLE_SHAPE and CROSS1_SKELETON.
        /// </summary>
        public PoErrorPointField(CYNOVIA.Inventor.SbVec2f[] _point, float[] _errorX, float[] _errorY) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(_point, _errorX, _errorY, CYNOVIA.MeshViz.Graph.PoErrorPointField.ShapeTypes.RECTANGLE_SHAPE, CYNOVIA.MeshViz.Graph.PoErrorPointField.SkeletonTypes.CROSS1_SKELETON );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Given shape; the skeleton defaults to CROSS1_SKELETON.
        /// </summary>
        public PoErrorPointField(CYNOVIA.Inventor.SbVec2f[] _point, float[] _errorX, float[] _errorY, CYNOVIA.MeshViz.Graph.PoErrorPointField.ShapeTypes _shapeType) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                CommonConstructor(_point, _errorX, _errorY, _shapeType, CYNOVIA.MeshViz.Graph.PoErrorPointField.SkeletonTypes.CROSS1_SKELETON );
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    } // PoErrorPointField
} // CYNOVIA.MeshViz.Graph
