/*
 * Managed wrapper for a native transform-separator group node that adds no fields or methods
 * beyond SoGroup. It supplies only the two constructors used to create or wrap instances and a
 * Dispose. The wrapping constructor stores the given native pointer without creating a new native
 * object, and it disposes the partly built object if setup throws.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;

using CYNOVIA.Inventor;

using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Sensors;


    /// <summary>
    /// Class SoTransformSeparator
    /// </summary>
    public unsafe  class SoTransformSeparator : SoGroup
    {
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        protected internal SoTransformSeparator(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// base.InitializeManagedFields is called directly because this class builds no field
        /// wrappers of its own. Any exception before failedInCtor is cleared triggers base.Dispose
        /// in finally.
        /// </summary>
        protected internal SoTransformSeparator(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SoTransformSeparator* native_obj = (global::SoTransformSeparator*)obj.ToPointer();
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

    } // SoTransformSeparator
} // CYNOVIA.Inventor.Nodes
