/*
 * Wraps a native single boolean field. Reads and writes go through Module1 calls on the handle,
 * with bools crossing as 1 or 0. The equality operators follow the same null-and-reference rules
 * as SoField but call this field type's own native comparisons.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

	public class SoSFBool : SoSField
	{
		/// <summary>
		/// Declared with new, so it hides the base method rather than overriding it; a call through
		/// a base-typed reference runs the base version, and only this class's pointer constructor
		/// calls this one directly.
		/// </summary>
		new protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool operator == (SoSFBool dst, SoSFBool otherField)
		{
			IntPtr ptr = SoNetBase.GetUnmanagedHandle(otherField);

			if (object.ReferenceEquals(dst,otherField))
			{
				return true;
			}
			if ((default(object) != dst) && (default(object) != otherField))
			{
				IntPtr ptr2 = dst.m_HandleContainer.Handle;
				return 1 == global::Module1.SoSFBool_equal_op__1((global::SoSFBool*)ptr2.ToPointer(),(global::SoSFBool*)ptr.ToPointer());
			}
			return false;
		}

		/// <summary>
		/// Writes newValue into dst's native field as 1 or 0 through the native assignment
		/// operator; dst must be a live wrapper, since its handle is read without a check.
		/// </summary>
		[SpecialName]
		public unsafe static void op_Assign(SoSFBool dst, [MarshalAs(UnmanagedType.U1)] bool newValue)
		{
			global::Module1.SoSFBool_assign_op((global::SoSFBool*)dst.m_HandleContainer.Handle.ToPointer(),(newValue ? 1 : 0));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool operator != (SoSFBool dst, SoSFBool otherField)
		{
			IntPtr ptr = SoNetBase.GetUnmanagedHandle(otherField);

			if(object.ReferenceEquals(dst, otherField))
			{
				return false;
			}
			if ((default(object) != dst) && (default(object) != otherField))
			{
				IntPtr ptr2 = dst.m_HandleContainer.Handle;
				return 1 == global::Module1.SoSFBool_notequal_op__1((global::SoSFBool*)ptr2.ToPointer(),(global::SoSFBool*)ptr.ToPointer());
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetValue()
		{
			return 0 != global::Module1.SoSFBool_getValue((global::SoSFBool*)m_HandleContainer.Handle.ToPointer());
		}

		public unsafe void SetValue([MarshalAs(UnmanagedType.U1)] bool newValue)
		{
			global::Module1.SoSFBool_setValue((global::SoSFBool*)m_HandleContainer.Handle.ToPointer(),(newValue ? 1 : 0));
		}

		protected internal SoSFBool( SoNetBase.ConstructorCommand c ) : base ( c )
		{
		}

		/// <summary>
		/// InitializeManagedFields runs only after obj is installed as the handle, so any setup it
		/// does sees a valid native pointer.
		/// </summary>
		protected internal unsafe SoSFBool(IntPtr obj, SoNetBase.ConstructorCommand c) : base ( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			SetUnmanagedHandle(new IntPtr((global::SoSFBool*)obj.ToPointer()),false);
			InitializeManagedFields();
		}

	}
}
