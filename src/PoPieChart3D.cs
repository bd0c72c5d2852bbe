/*
 * Extends the pie chart wrapper with two more field wrappers, center and zCenter2, read from fixed
 * offsets in the same native object. The wrapping constructor stores the native pointer and calls
 * this class's InitializeManagedFields. That method hides the base one, binds its two fields, and
 * then calls the base version, so every inherited pie chart field is bound as well. The class also
 * has its own catalog lookup and Dispose, which keep the same pattern as the base.
 */
namespace CYNOVIA.MeshViz.Graph
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using System;
using System.Runtime.CompilerServices;

	public class PoPieChart3D : PoPieChart
	{

        public SoSFVec3f center;

        public SoSFFloat zCenter2;

        #region Constructors

        protected internal PoPieChart3D(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// The base is told not to create an instance, so this constructor sets the handle and
        /// binds the field wrappers through its own InitializeManagedFields.
        /// </summary>
        protected internal unsafe PoPieChart3D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Stays false if setup throws, and in that case the finally block disposes the
            // wrapper.
            bool flag = false;
            checked
            {
                try
                {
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


        #endregion
        /// <summary>
        /// Hides PoPieChart.InitializeManagedFields instead of overriding it, so the chain reaches
        /// the base fields only through the explicit base call at the end.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            checked
            {
                IntPtr centerHandle = this.m_HandleContainer.Handle;
                // The address is computed in a checked block, so an overflow in the addition
                // throws OverflowException instead of wrapping around.
                this.center = new SoSFVec3f(new IntPtr((long)centerHandle + 75500L), SoNetBase.ConstructorCommand.CreateFromInstance);
                IntPtr zCenter2Handle = this.m_HandleContainer.Handle;
                this.zCenter2 = new SoSFFloat(new IntPtr((long)zCenter2Handle + 75544L), SoNetBase.ConstructorCommand.CreateFromInstance);
                // Runs after the two fields here are bound, so every PoPieChart field wrapper is
                // also bound.
                base.InitializeManagedFields();
            }
        }

        public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            checked
            {
                // The lookup is serialised on the shared constructor mutex; a null native catalog
                // gives null.
                lock (constructorMutex)
                {
                    void* pclassNodekitCatalog = NativeMethods.PoPieChart3D_GetClassNodekitCatalog();
                    SoNodekitCatalog result;
                    if (pclassNodekitCatalog == null)
                    {
                        result = null;
                    }
                    else
                    {
                        IntPtr intPtr = new IntPtr(pclassNodekitCatalog);
                        result = (PanObjectManager.GetManagedObjectFor(intPtr, typeof(SoNodekitCatalog)) as SoNodekitCatalog);
                    }
                    return result;
                }
            }
        }

        public new void Dispose()
        {
            // Keeps the finalizer from running once the object has been disposed explicitly.
            GC.SuppressFinalize(this);
            base.Dispose();
        }

    }
}
