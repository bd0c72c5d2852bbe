/*
 * Managed wrapper for a native 3D mesh node that carries a plane field and a selectable
 * CrossSectionMethods value. The plane field is a view at a fixed offset in the native object,
 * bound in InitializeManagedFields and again inline in the pointer constructor.
 * SetCrossSectionMethod casts the enum to int for the native setter. GetClassNodekitCatalog
 * exposes the class catalog, or null.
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
using CYNOVIA.Inventor.Nodes;


    public unsafe partial class PoMeshCrossSection : PoMesh3D
    {
        /// <summary>
        /// View of native memory at handle + 1404. It is null until field setup runs.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFPlane plane;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)1404;
                    this.plane = new CYNOVIA.Inventor.Fields.SoSFPlane(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                }
            }
        }
        /// <summary>
        /// No-argument form: it sends 0, which is CrossSectionMethods.DEFAULT, through the same
        /// native setter as the other overload.
        /// </summary>
        public void SetCrossSectionMethod()
        {
            PoMeshCrossSection.CrossSectionMethods method = 0;
            global::PoMeshCrossSection* handle = (global::PoMeshCrossSection*)(void*)this.m_HandleContainer.Handle;
            int num = (int)method;
            Module1.PoMeshCrossSection_setCrossSectionMethod__SWIG_0(handle, num);
        }
        public void SetCrossSectionMethod(PoMeshCrossSection.CrossSectionMethods method)
        {
            global::PoMeshCrossSection* handle = (global::PoMeshCrossSection*)(void*)this.m_HandleContainer.Handle;
            // The enum is cast to its int value with no range check. An undefined value such as
            // (CrossSectionMethods)7 therefore reaches the native side as 7.
            int num = (int)method;
            Module1.PoMeshCrossSection_setCrossSectionMethod__SWIG_0(handle, num);
        }
        public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            global::SoNodekitCatalog* val = Module1.PoMeshCrossSection_getClassNodekitCatalog();
            if (((void*)val) == null)
            {
                return null;
            }
            IntPtr obj = new IntPtr((void*)val);
            return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj,
                            typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
        }
        protected internal PoMeshCrossSection(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        protected internal PoMeshCrossSection(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::PoMeshCrossSection* poMeshCrossSection = (global::PoMeshCrossSection*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)poMeshCrossSection);
                    this.SetUnmanagedHandle(obj2, false);
                    {
                        // Duplicate of the InitializeManagedFields binding. The 1404 offset has to
                        // match in both.
                        nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)1404;
                        this.plane = new CYNOVIA.Inventor.Fields.SoSFPlane(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                        base.InitializeManagedFields();
                    }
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
        }
        /// <summary>
        /// The values are fixed to the native integers. DEFAULT = 0 is also what
        /// default(CrossSectionMethods) gives.
        /// </summary>
        public enum CrossSectionMethods
        {
            INTERSECTION = 2,
            ISOSURFACE = 1,
            DEFAULT = 0,
        }
    }
}
