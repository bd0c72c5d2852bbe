/*
 * Wraps a native 3D curve. A public constructor builds a new native curve in polyline mode from a
 * vector array, through CommonConstructor, while the internal constructors adopt an existing
 * pointer. Both paths set the handle before building the four field wrappers, whose addresses are
 * offsets from it. A failure in either path sends the instance to the base DestroyInstance before
 * the exception continues.
 */
namespace CYNOVIA.MeshViz.Graph
{
    public partial class PoCurve3 : CYNOVIA.MeshViz.Graph.PoGraphMaster
    {
        private unsafe void CommonConstructor(CYNOVIA.Inventor.SbVec3f[] _point, PoCurve3.CurveReps curveRep)
        {
            // The array is pinned only inside this block, so the native constructor gets a stable
            // pointer for the length of the call. An empty array yields a null pointer with length
            // 0. A null array also yields a null pointer, but _point.Length then throws
            // NullReferenceException.
            fixed (CYNOVIA.Inventor.SbVec3f* point_ptr = _point)
            {
                // Passes the element count, not a float count, so 4 vectors give 4. Unlike the
                // adopting constructor, true is passed here, where the native object was just
                // created by PoCurve3_New.
                SetUnmanagedHandle(new System.IntPtr(global::Module1.PoCurve3_New(_point.Length, (float*)point_ptr, (int)curveRep)), true);
            }
            // Runs after the handle is set, since every wrapper address is derived from it.
            InitializeManagedFields();
        }

        public CYNOVIA.Inventor.Fields.SoMFVec3f point;
        public CYNOVIA.Inventor.Fields.SoSFEnum curveRep;
        public CYNOVIA.Inventor.Fields.SoSFBool isMarkerVisible;
        public CYNOVIA.Inventor.Fields.SoSFString markerString;

        protected unsafe void InitializeManagedFields()
        {
            point = new CYNOVIA.Inventor.Fields.SoMFVec3f(System.IntPtr.Add(m_HandleContainer.Handle, 860), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            curveRep = new CYNOVIA.Inventor.Fields.SoSFEnum(System.IntPtr.Add(m_HandleContainer.Handle, 920), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            isMarkerVisible = new CYNOVIA.Inventor.Fields.SoSFBool(System.IntPtr.Add(m_HandleContainer.Handle, 972), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            markerString = new CYNOVIA.Inventor.Fields.SoSFString(System.IntPtr.Add(m_HandleContainer.Handle, 1008), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal PoCurve3(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe PoCurve3(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                SetUnmanagedHandle(obj, false);
                InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.DestroyInstance();
                }
            }
        }

        public PoCurve3(CYNOVIA.Inventor.SbVec3f[] _point) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;
            try
            {
                // Defaults the representation to CURVE_POLYLINE, which reaches the native side as
                // 1.
                CommonConstructor(_point, PoCurve3.CurveReps.CURVE_POLYLINE);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.DestroyInstance();
                }
            }
        }

        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            global::SoNodekitCatalog* catalog = global::Module1.PoCurve3GetClassNodekitCatalog();
            // A null native catalog is returned as null; otherwise PanObjectManager maps the
            // pointer to its managed SoNodekitCatalog.
            if (catalog == null)
            {
                return null;
            }
            System.IntPtr catalogHandle = new System.IntPtr((void*)catalog);
            return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(catalogHandle, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
        }

        public new void DestroyInstance()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }

        public enum CurveReps : int
        {
            CURVE_SMOOTH = 2,
            CURVE_POLYLINE = 1,
            CURVE_NONE = 0,
        }
    }
}
