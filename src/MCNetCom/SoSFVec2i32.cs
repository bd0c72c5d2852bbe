/*
 * Wraps a native field holding two Int32 values and forwards reads, writes and comparisons to
 * native glue functions through the raw handle. SetValue and GetValue work on the native field in
 * place, and GetValue converts the returned native vector through SbVec2i32.marshall. The == and
 * != operators settle the same-reference and null cases in managed code, and call the native
 * comparison only when both operands exist. The pointer constructor attaches to existing native
 * memory, which is how the node classes in this document create their field views.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using SbTypes;
using System.Runtime.InteropServices;

    public class SoSFVec2i32 : SoSField
    {
        /// <summary>
        /// Has no fields of its own and only chains to SoSField's setup.
        /// </summary>
        protected void InitializeManagedFields()
        {

            base.InitializeManagedFields();
        }





        public unsafe void SetValue(Int32 x, Int32 y)
        {
			void *fo;
			IntPtr ptr;
			ptr = m_HandleContainer.Handle;
			fo = (void*)ptr.ToPointer();

			// x and y are passed unchanged, with no checks on the managed side.
			MCNetMgdGlueNet.Module1.SoSFVec2i32_SetValue_int_int((SbTypesManagedGlue.SoSFVec2i32 *)fo, x, y);
        }

        /// <summary>
        /// Marks the bool return as a one-byte value for interop marshalling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static Boolean operator !=(SoSFVec2i32 dst, SoSFVec2i32 otherField)
        {
            bool retVal;
			void *fd;
			void *fo;
			IntPtr ptr;
            ptr = GetUnmanagedHandle(otherField);
            fo = ptr.ToPointer();

            // The same reference, including two nulls, is never unequal. For example, a != a and
            // null != null both give false.
            if ((object)dst == (object)otherField)
                return false;
            // When exactly one operand is null, the fields count as unequal and the result is
            // true.
            if (((object)dst != null) && ((object)otherField != null))
            {
			    ptr = dst.m_HandleContainer.Handle;
                fd = ptr.ToPointer();
                // The native compare returns an int. Only exactly 1 counts as unequal, so 0 or any
                // other value gives false.
                retVal = MCNetMgdGlueNet.Module1.SoSFVec2i32_opne_SoSFVec2i32((SbTypesManagedGlue.SoSFVec2i32 *)fd, (SbTypesManagedGlue.SoSFVec2i32 *)fo) == 1;
                return retVal;
            }
            else
                return true;
        }

        public unsafe SbVec2i32 GetValue()
        {
		    IntPtr ptr;
			SbTypesManagedGlue.SbVec2i32* cResult;
			void *fo;

		    ptr = m_HandleContainer.Handle;
			fo = (void*)ptr.ToPointer();
			// The native getter returns a pointer to a native SbVec2i32. That pointer is wrapped
			// in an IntPtr and passed to SbVec2i32.marshall, whose result is returned.
			cResult = MCNetMgdGlueNet.Module1.SoSFVec2i32_GetValue1((SbTypesManagedGlue.SoSFVec2i32 *)fo);
			
			ptr = new IntPtr(cResult);
			
			return SbVec2i32.marshall(ptr);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static Boolean operator ==(SoSFVec2i32 dst, SoSFVec2i32 otherField)
        {
            bool retVal;
			void *fd;
			void *fo;
			IntPtr ptr;
            ptr = GetUnmanagedHandle(otherField);
            fo = ptr.ToPointer();

            // Mirrors !=: the same reference or two nulls give true, exactly one null gives false,
            // and otherwise the native result means equal only when it is 1.
            if ((object)dst == (object)otherField)
                return true;
            if (((object)dst != null) && ((object)otherField != null))
            {
			    ptr = dst.m_HandleContainer.Handle;
                fd = ptr.ToPointer();
                retVal = MCNetMgdGlueNet.Module1.SoSFVec2i32_opeq_SoSFVec2i32((SbTypesManagedGlue.SoSFVec2i32 *)fd, (SbTypesManagedGlue.SoSFVec2i32 *)fo) == 1;
                return retVal;
            }
            else
                return false;
        }

        // Class Constructor
        protected internal SoSFVec2i32(ConstructorCommand c)
            : base(c)
        {

        }

        // Constructor that takes an unmanaged object pointer
        protected internal SoSFVec2i32(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            // Uses the same guarded attach as the node classes: the handle is set first, then the
            // fields, and the wrapper is disposed if either step throws.
            bool bFinalize = false;

            try
            {
                unsafe
                {
                    SbTypesManagedGlue.SoSFVec2i32* pobj = (SbTypesManagedGlue.SoSFVec2i32*)obj.ToPointer();
                    IntPtr ptr = new IntPtr(pobj);
                    SetUnmanagedHandle(ptr, false);
                    InitializeManagedFields();
                    bFinalize = true;
                }
            }
            finally
            {
                if (!bFinalize)
                {
                    base.Dispose();
                }
            }
        }

        // Finalize for this class
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
