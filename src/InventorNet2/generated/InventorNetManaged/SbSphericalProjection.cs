/*
 * Wraps a native spherical projection and adds no fields or methods beyond SbProjection. It can
 * forward a ConstructorCommand, wrap an existing native pointer, or be destroyed explicitly.
 */
namespace CYNOVIA.Inventor.Projection
{
using System;



    public class SbSphericalProjection : SbProjection
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        protected internal SbSphericalProjection(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Sets the handle with false, then wires the base fields. DestroySbProjection runs if
        /// either step throws.
        /// </summary>
        protected internal unsafe SbSphericalProjection(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SbSphericalProjection* ptr = (global::SbSphericalProjection*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                base.SetUnmanagedHandle(unmanaged, false);
                base.InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySbProjection();
                }
            }
        }




        /// <summary>
        /// Suppresses the finalizer, then calls FinalizeFailedConstruction.
        /// </summary>
        public void DestroySbSphericalProjection()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    }
}
