/*
 * Managed wrapper over a native line projector that adds one getter, GetLine, to SbProjector. It
 * also has the usual create and wrap constructors and a Dispose.
 */
namespace CYNOVIA.Inventor.Projectors
{
using System;

    /// <summary>
    /// Class SbLineProjector
    /// </summary>
    public unsafe  class SbLineProjector : SbProjector
    {
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe  SbLine GetLine()
        {
            System.IntPtr ptr = this.m_HandleContainer.Handle;
            // The native call returns a pointer to an SbLine, and SbLine.marshall turns it into
            // the managed SbLine handed back.
            global::SbLine* __retVal = SbLineProjectorNative.GetLine((global::SbLineProjector*)ptr.ToPointer());
            IntPtr retVal = new System.IntPtr(__retVal);
            return SbLine.marshall(retVal);

        }
        protected internal SbLineProjector(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Stores an existing native pointer with false as the second argument and sets up base
        /// fields. If either throws, finally disposes the partly built object.
        /// </summary>
        protected internal SbLineProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SbLineProjector* native_obj = (global::SbLineProjector*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                base.InitializeManagedFields();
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
    } // SbLineProjector
} // CYNOVIA.Inventor.Projectors
