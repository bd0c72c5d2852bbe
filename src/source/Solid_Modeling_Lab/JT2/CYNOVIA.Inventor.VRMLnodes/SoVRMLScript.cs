/*
 * Wraps a native VRML Script node that derives directly from SoNode. Its url, directOutput,
 * mustEvaluate and metadata fields are managed views at fixed byte offsets into the native object.
 * The IntPtr constructor adopts an existing native node, sets its handle and builds the four
 * views. The other constructor forwards its command to the base class.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;

using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;

    public class SoVRMLScript : SoNode
    {
        #region fields
        /// <summary>
        /// These fields share storage with the native node and are not separate copies.
        /// </summary>
        public SoMFString url;
        public SoSFBool directOutput;
        public SoSFBool mustEvaluate;
        public SoSFNode metadata;
        #endregion fields

        #region methods

        /// <summary>
        /// The offsets are url +208, directOutput +268, mustEvaluate +304 and metadata +340. That
        /// is 60 bytes after the multi-value url and 36 bytes after each single-value field. They
        /// must match the native node's layout.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        url = new SoMFString(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 208))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        directOutput = new SoSFBool(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 268))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        mustEvaluate = new SoSFBool(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 304))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        metadata = new SoSFNode(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 340))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            // The SoNode-level wrappers are created after this class's own fields.
            base.InitializeManagedFields();
        }

        protected internal SoVRMLScript(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
{
        }

        /// <summary>
        /// SetUnmanagedHandle must come first because InitializeManagedFields adds its offsets to
        /// the handle. If either call throws, ajvu runs from finally.
        /// </summary>
        protected internal unsafe SoVRMLScript(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoVRMLScript* ptr = (global::SoVRMLScript*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                this.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.ajvu();
                }
            }
        }

        public void alht()
        {
            // Suppresses finalization and then runs FinalizeFailedConstruction, so the finalizer
            // does not repeat the cleanup.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

    }
}
