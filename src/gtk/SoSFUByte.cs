/*
 * Wraps a native single-value byte field. GetValue, SetValue and op_Assign read or write the byte
 * through Module1 calls on the field handle, and the == and != operators compare two fields. Both
 * operators treat reference-equal arguments, including two nulls, as equal, and a null against a
 * non-null as unequal. Only when both arguments are non-null do they ask the native side, through
 * ahik or ahii, and they read a result of 1 as true. The pointer constructor stores the handle,
 * runs base setup, and calls ajvs if either step throws.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
	public class SoSFUByte : SoSField
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// For example, a == a and null == null return true without a native call, and a == null
		/// returns false. Otherwise the answer is ahik(...) == 1, so any other native result counts
		/// as false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator ==(SoSFUByte dst, SoSFUByte otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return true;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr num = dst.m_HandleContainer.Handle;
				return Module1.ahik((global::SoSFUByte*)num.ToPointer(), (global::SoSFUByte*)unmanagedHandle.ToPointer()) == 1;
			}
			return false;
		}
		[SpecialName]
		public static unsafe void op_Assign(SoSFUByte dst, [In] byte newValue)
		{
			IntPtr num = dst.m_HandleContainer.Handle;
			Module1.ahih((global::SoSFUByte*)num.ToPointer(), newValue);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator !=(SoSFUByte dst, SoSFUByte otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return false;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr num = dst.m_HandleContainer.Handle;
				return Module1.ahii((global::SoSFUByte*)num.ToPointer(), (global::SoSFUByte*)unmanagedHandle.ToPointer()) == 1;
			}
			return true;
		}
		public unsafe byte GetValue()
		{
			IntPtr num = this.m_HandleContainer.Handle;
			return Module1.ahig((global::SoSFUByte*)num.ToPointer());
		}
		public unsafe void SetValue([In] byte newValue)
		{
			IntPtr num = this.m_HandleContainer.Handle;
			Module1.ahij((global::SoSFUByte*)num.ToPointer(), newValue);
		}
		protected internal SoSFUByte(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoSFUByte(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
				SetUnmanagedHandle(unmanagedHandle, false);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.ajvs();
				}
			}
		}
		public void ReleaseUByteField()
		{
			GC.SuppressFinalize(this);
			Dispose(false);
		}
	}
}
