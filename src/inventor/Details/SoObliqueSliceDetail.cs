/*
 * Managed wrapper over a native oblique-slice pick detail. Each getter turns the stored handle
 * into a typed pointer and reads one value from SoObliqueSliceDetailNative. The value comes as a
 * long, as a double, or as data-space and object-space positions converted with marshall.
 * Instances wrap existing native details and dispose themselves if that setup throws.
 */
namespace CYNOVIA.VolumeViz.Details
{
using System;

    /// <summary>
    /// Class SoObliqueSliceDetail
    /// </summary>
    public class SoObliqueSliceDetail : CYNOVIA.Inventor.Details.SoDetail
    {
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Integer form of the value; GetValueD returns the double form.
        /// </summary>
        public unsafe long GetValue()
        {
            System.IntPtr ptr_this = this.m_HandleContainer.Handle;
            long retVal =  SoObliqueSliceDetailNative.GetValue((global::SoObliqueSliceDetail*)ptr_this.ToPointer());
            return retVal;
        }

        public unsafe CYNOVIA.Inventor.SbVec3i32 GetValueDataPos()
        {
            System.IntPtr ptr_this = this.m_HandleContainer.Handle;
            // The native pointer is converted by SbVec3i32.marshall into the returned integer
            // vector.
            global::SbVec3i32* __retVal = SoObliqueSliceDetailNative.GetValueDataPos((global::SoObliqueSliceDetail*)ptr_this.ToPointer());
            IntPtr retVal = new System.IntPtr(__retVal);
            return CYNOVIA.Inventor.SbVec3i32.marshall(retVal);

        }

        public unsafe double GetValueD()
        {
            System.IntPtr ptr_this = this.m_HandleContainer.Handle;
            double retVal =  SoObliqueSliceDetailNative.GetValueD((global::SoObliqueSliceDetail*)ptr_this.ToPointer());
            return retVal;
        }

        protected internal SoObliqueSliceDetail(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Stores an existing native pointer with false and sets up base fields. If either throws,
        /// finally disposes the object.
        /// </summary>
        protected internal unsafe SoObliqueSliceDetail(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SoObliqueSliceDetail* native_obj = (global::SoObliqueSliceDetail*)obj.ToPointer();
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

        public unsafe CYNOVIA.Inventor.SbVec3f GetValueObjectPos()
        {
            System.IntPtr ptr_this = this.m_HandleContainer.Handle;
            // The native pointer is converted by SbVec3f.marshall into the returned float vector.
            global::SbVec3f* __retVal = SoObliqueSliceDetailNative.GetValueObjectPos((global::SoObliqueSliceDetail*)ptr_this.ToPointer());
            IntPtr retVal = new System.IntPtr(__retVal);
            return CYNOVIA.Inventor.SbVec3f.marshall(retVal);

        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    } // SoObliqueSliceDetail
} // CYNOVIA.VolumeViz.Details
