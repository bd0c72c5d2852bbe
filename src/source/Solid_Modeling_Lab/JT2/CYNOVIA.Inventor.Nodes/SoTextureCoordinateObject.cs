/*
 * Wraps a native texture coordinate node with four single-value vec4 fields, factorS, factorT,
 * factorR and factorQ. Each managed field is built from the native handle plus a fixed byte
 * offset, so it refers to the native field itself. Wrapping an existing native pointer sets the
 * handle first and then builds these four wrappers.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;


using CYNOVIA.Inventor.Fields;

    public class SoTextureCoordinateObject : SoTextureCoordinateFunction
    {
        #region fields
        /// <summary>
        /// The four factor fields are views onto native memory, and changes made through them act
        /// on the native node.
        /// </summary>
        public SoSFVec4f factorS;
        public SoSFVec4f factorT;
        public SoSFVec4f factorR;
        public SoSFVec4f factorQ;
        #endregion fields

        #region methods

        /// <summary>
        /// The offsets run from +208 to +352 in steps of 48 bytes: 208, 256, 304, 352. They must
        /// stay in step with the native node's layout.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        factorS = new SoSFVec4f(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 208))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        factorT = new SoSFVec4f(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 256))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        factorR = new SoSFVec4f(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 304))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            unsafe
            {
                {
                    unsafe
                    {
                        IntPtr ptr = m_HandleContainer.Handle;
                        factorQ = new SoSFVec4f(new IntPtr((void*)((IntPtr)((byte*)ptr.ToPointer() + 352))), SoNetBase.ConstructorCommand.CreateFromInstance);
                    }
                }
            }
            // The inherited wrappers are created after the four factor fields.
            base.InitializeManagedFields();
        }

        protected internal SoTextureCoordinateObject(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
{
        }

        /// <summary>
        /// Sets the handle before InitializeManagedFields, because every wrapper is computed from
        /// that handle. If anything throws before ptr2 is set, ajwg runs from finally.
        /// </summary>
        protected internal unsafe SoTextureCoordinateObject(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoTextureCoordinateObject* ptr = (global::SoTextureCoordinateObject*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                this.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.ajwg();
                }
            }
        }

        public void alhv()
        {
            // Suppresses finalization and then runs FinalizeFailedConstruction, so that cleanup is
            // not repeated by the finalizer.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

    }
}
