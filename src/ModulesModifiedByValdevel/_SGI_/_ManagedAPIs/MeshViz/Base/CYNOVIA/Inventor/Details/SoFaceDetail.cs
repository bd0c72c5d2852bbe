/*
 * Wraps a native face detail object. Each of the three getters reads the wrapper's stored handle
 * and returns an int from the matching native call. The constructors either bind the wrapper to an
 * existing native pointer or leave construction to the base.
 */
namespace CYNOVIA.Inventor.Details
{
    using CYNOVIA.Inventor;
    using System;

    public class SoFaceDetail : SoDetail
    {
        /// <summary>
        /// Adds no fields of its own and only forwards to the base, so the pointer constructor
        /// calling the base version directly has the same effect.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe int GetFaceIndex()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            return Functions.SoFaceDetail_getFaceIndex((void*) handle);
        }

        public unsafe int GetPartIndex()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            return Functions.SoFaceDetail_getPartIndex((void*) handle);
        }

        protected internal SoFaceDetail(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoFaceDetail(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // The flag is set only after the handle is stored and the fields are initialized. If
            // either step throws, the finally block calls DestroySoDetail so the half-built
            // wrapper is torn down.
            bool flag = false;
            try
            {
                IntPtr ptr;
                void* pointer = (void*) obj;
                ptr = new IntPtr(pointer);
                base.SetUnmanagedHandle(ptr, false);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoDetail();
                }
            }
        }

        public unsafe int GetNumPoints()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            return Functions.SoFaceDetail_getNumPoints((void*) handle);
        }

        /// <summary>
        /// Suppresses finalization first, so after the base teardown the garbage collector will not
        /// finalize this wrapper again.
        /// </summary>
        public void DestroySoFaceDetail()
        {
            GC.SuppressFinalize(this);
            base.DestroySoDetail();
        }
    }
}
