/*
 * Wraps a native single-ushort field by holding a pointer to its native memory and passing that
 * pointer to a Module1 entry point in every accessor. The pointer-taking constructor adopts an
 * existing native object instead of allocating one, and PoAxis builds its three ushort tick fields
 * this way. Reading, writing, equality and inequality are all settled on the native side, not in
 * managed state.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;

    public class SoSFUShort : SoSField
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// If both operands are the same reference, including both null, the result is true. If
        /// exactly one is null, the result is false. Otherwise the result comes from ahiu, and only
        /// a return of exactly 1 counts as equal.
        /// </summary>
        public unsafe static bool operator ==(SoSFUShort dst, SoSFUShort otherField)
        {
            System.IntPtr value = SoNetBase.GetUnmanagedHandle(otherField);
            if (((object)dst) == ((object)otherField))
            {
                return true;
            }
            if ((((object)dst) != null) && (((object)otherField) != null))
            {
                return (global::Module1.ahiu((global::SoSFUShort*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoSFUShort*)value.ToPointer()) == 1) ? true : false;
            }
            return false;

        }

        /// <summary>
        /// C# does not bind op_Assign to the = operator, so callers invoke it as an ordinary static
        /// method. dst must be non-null because its handle container is dereferenced to reach the
        /// native field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void op_Assign(SoSFUShort dst, ushort newValue)
        {
            global::Module1.ahir((global::SoSFUShort*)dst.m_HandleContainer.Handle.ToPointer(), newValue);
        }

        /// <summary>
        /// This operator does not negate ==; it makes its own call to ahis. The same reference
        /// gives false and exactly one null gives true. Otherwise the result is true only when ahis
        /// returns 1.
        /// </summary>
        public unsafe static bool operator !=(SoSFUShort dst, SoSFUShort otherField)
        {
            System.IntPtr value = SoNetBase.GetUnmanagedHandle(otherField);
            if (((object)dst) == ((object)otherField))
            {
                return false;
            }
            if ((((object)dst) != null) && (((object)otherField) != null))
            {
                return (global::Module1.ahis((global::SoSFUShort*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoSFUShort*)value.ToPointer()) == 1) ? true : false;
            }
            return true;
        }

        public unsafe ushort GetValue()
        {
            return global::Module1.ahiq((global::SoSFUShort*)base.m_HandleContainer.Handle.ToPointer());
        }
        public unsafe void SetValue(ushort newValue)
        {
            global::Module1.ahit((global::SoSFUShort*)m_HandleContainer.Handle.ToPointer(), newValue);
        }

        protected internal SoSFUShort(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// The base is told DontCreateInstance, so no second native object is made, and the
        /// argument c is not used. If adopting the handle or initializing the fields throws, the
        /// finally block runs ajvs and the exception still propagates.
        /// </summary>
        protected internal unsafe SoSFUShort(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try
            {
                global::SoSFUShort* ptr = (global::SoSFUShort*)obj.ToPointer();
                SetUnmanagedHandle(new System.IntPtr(ptr), false);
                base.InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    ajvs();
                }
            }
        }
        /// <summary>
        /// Finalization is suppressed first, so after FinalizeFailedConstruction the finalizer does
        /// not run again for this instance.
        /// </summary>
        public void ReleaseUShortField()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
