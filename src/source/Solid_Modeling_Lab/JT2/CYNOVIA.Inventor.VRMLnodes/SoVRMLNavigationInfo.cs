/*
 * Wraps a native VRML NavigationInfo node. Its six public fields, covering navigation types,
 * speed, avatar size, visibility limit, headlight and transition types, are managed views built
 * from the native handle plus fixed byte offsets. Wrapping an existing native pointer sets the
 * handle and then creates all six views. Values set through these fields act on the native node,
 * not on a managed copy.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;

using CYNOVIA.Inventor.Fields;

    public class SoVRMLNavigationInfo : SoVRMLNode
    {
        #region fields
        /// <summary>
        /// Each field refers to storage inside the native node and lives only as long as that node.
        /// </summary>
        public SoMFString type;
        public SoSFFloat speed;
        public SoMFFloat avatarSize;
        public SoSFFloat visibilityLimit;
        public SoSFBool headlight;
        public SoMFString transitionType;
        #endregion fields

        #region methods

        /// <summary>
        /// The offsets are 244, 304, 340, 400, 436 and 472. Here each gap after a multi-value field
        /// is 60 bytes and each gap after a single-value field is 36, so 244 + 60 = 304 and 304 +
        /// 36 = 340. Any offset that does not match the native layout makes its wrapper act on the
        /// wrong memory.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        type = new SoMFString(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 244))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        speed = new SoSFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 304))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        avatarSize = new SoMFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 340))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        visibilityLimit = new SoSFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 400))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        // headlight sits 36 bytes after visibilityLimit, at 400 + 36 = 436.
                        headlight = new SoSFBool(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 436))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        transitionType = new SoMFString(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 472))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            // The inherited wrappers are built after this class's six fields.
            base.InitializeManagedFields();
        }

        protected internal SoVRMLNavigationInfo(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
{
        }

        /// <summary>
        /// The handle must be set before InitializeManagedFields, because each wrapper is derived
        /// from it. A throw in either step leaves ptr2 false, and akaw then runs in finally.
        /// </summary>
        protected internal unsafe SoVRMLNavigationInfo(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoVRMLNavigationInfo* ptr = (global::SoVRMLNavigationInfo*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                this.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.akaw();
                }
            }
        }

        public void alhw()
        {
            // Suppresses finalization before running FinalizeFailedConstruction, so this cleanup
            // is not repeated by the finalizer.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

    }
}
