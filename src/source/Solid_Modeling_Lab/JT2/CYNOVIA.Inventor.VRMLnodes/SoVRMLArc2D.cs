/*
 * Wraps a native VRML Arc2D geometry node. Its endAngle, radius and startAngle fields are managed
 * views onto single-value float fields that sit at fixed byte offsets inside the native object.
 * The IntPtr constructor adopts an existing native node and builds these views once the handle is
 * set.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;

using CYNOVIA.Inventor.Fields;

    public class SoVRMLArc2D : SoVRMLGeometry
    {
        #region fields
        /// <summary>
        /// The three wrappers act on the native node's own field storage.
        /// </summary>
        public SoSFFloat endAngle;
        public SoSFFloat radius;
        public SoSFFloat startAngle;
        #endregion fields

        #region methods

        /// <summary>
        /// The fields are found at handle +272, +308 and +344, which are 36 bytes apart. A wrong
        /// offset would make a wrapper act on unrelated native memory.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        endAngle = new SoSFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 272))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        radius = new SoSFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 308))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        startAngle = new SoSFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 344))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            // Runs the base setup after this class's wrappers exist.
            base.InitializeManagedFields();
        }

        protected internal SoVRMLArc2D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
{
        }

        /// <summary>
        /// The handle is set before InitializeManagedFields, which depends on it. A failure in
        /// either step leaves ptr2 false, and ajwn then runs in finally.
        /// </summary>
        protected internal unsafe SoVRMLArc2D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoVRMLArc2D* ptr = (global::SoVRMLArc2D*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                this.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.ajwn();
                }
            }
        }

        public void alhr()
        {
            // Suppresses finalization so the cleanup in FinalizeFailedConstruction is not repeated
            // when the object is collected.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

    }
}
