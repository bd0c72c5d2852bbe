/*
 * Wraps a native VRML texture background node. Its eleven public fields cover ground and sky
 * colors and angles, the six face textures, and transparency. Each is a managed view into the
 * native object, located by adding a fixed byte offset to the handle. The IntPtr constructor
 * adopts an existing native node, stores its handle and then builds all eleven views. Edits made
 * through a field act directly on the native node.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;

using CYNOVIA.Inventor.Fields;

    public class SoVRMLTextureBackground : SoVRMLNode
    {
        #region fields
        /// <summary>
        /// The four color and angle lists are multi-value fields that live inside the native node.
        /// </summary>
        public SoMFColor groundColor;
        public SoMFFloat groundAngle;
        public SoMFColor skyColor;
        public SoMFFloat skyAngle;
        /// <summary>
        /// The six texture fields each hold a single node reference stored in the native object.
        /// </summary>
        public SoSFNode backTexture;
        public SoSFNode bottomTexture;
        public SoSFNode frontTexture;
        public SoSFNode leftTexture;
        public SoSFNode rightTexture;
        public SoSFNode topTexture;
        /// <summary>
        /// Per-value transparency list, wrapped at the last offset in the layout.
        /// </summary>
        public SoMFFloat transparency;
        #endregion fields

        #region methods

        /// <summary>
        /// The four multi-value fields sit 60 bytes apart, at 244, 304, 364 and 424. The six
        /// single-node fields follow 36 bytes apart: 484, 520, 556, 592, 628 and 664. transparency
        /// comes at 664 + 36 = 700. Every offset must match the native layout, or its wrapper reads
        /// unrelated memory.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        groundColor = new SoMFColor(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 244))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        groundAngle = new SoMFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 304))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        skyColor = new SoMFColor(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 364))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        skyAngle = new SoMFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 424))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        // The first texture offset is 424 + 60 = 484, right after the last
                        // multi-value angle field.
                        backTexture = new SoSFNode(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 484))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        bottomTexture = new SoSFNode(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 520))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        frontTexture = new SoSFNode(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 556))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        leftTexture = new SoSFNode(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 592))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        rightTexture = new SoSFNode(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 628))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        // topTexture is the sixth single-node field: 484 + 5 × 36 = 664.
                        topTexture = new SoSFNode(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 664))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        transparency = new SoMFFloat(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 700))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            // Base wrappers are initialised after all eleven of this class's fields.
            base.InitializeManagedFields();
        }

        protected internal SoVRMLTextureBackground(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
{
        }

        /// <summary>
        /// The handle is set before any wrapper is computed from it. If either step throws before
        /// ptr2 is set, akaw runs from finally.
        /// </summary>
        protected internal unsafe SoVRMLTextureBackground(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoVRMLTextureBackground* ptr = (global::SoVRMLTextureBackground*)obj.ToPointer();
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

        public void alhp()
        {
            // Suppresses finalization first, so the cleanup done by FinalizeFailedConstruction is
            // not repeated when the object is collected.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

    }
}
