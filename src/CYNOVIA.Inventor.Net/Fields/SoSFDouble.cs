/*
 * Gives managed access to a native field holding one double. GetValue, SetValue and op_Assign read
 * or write it through Module1 using the field's native pointer. The equality operators compare two
 * fields' native values. Node classes such as SoDataRange build these wrappers over fields that
 * already sit inside a native node.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Misc;

	public class SoSFDouble : SoSField
	{

		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public static bool operator ==(SoSFDouble dst, SoSFDouble otherField)
		{
			// The same reference, including both null, gives true. Exactly one null gives false
			// without a native call. Otherwise the native comparison must return exactly 1.
			// Example: a non-null field compared with null gives false.
			if (!object.ReferenceEquals(dst, otherField) && (object)dst != null && (object)otherField != null)
			{
				return Module1.SoSFDouble_isEqual(((IntPtr)(void*)dst.m_HandleContainer.Handle), ((IntPtr)(void*)((IntPtr)SoNetBase.GetUnmanagedHandle(otherField)))) == 1;
			}
			return object.ReferenceEquals(dst, otherField);
		}
		/// <summary>
		/// This is a named static method, not a C# operator, so callers must call it directly. dst
		/// must not be null, since its handle is read straight away.
		/// </summary>
		unsafe public static void op_Assign(SoSFDouble dst, double newValue)
		{
			Module1.SoSFDouble_assign(((IntPtr)(void*)dst.m_HandleContainer.Handle), newValue);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public static bool operator !=(SoSFDouble dst, SoSFDouble otherField)
		{
			// Mirrors ==. Both null gives false, exactly one null gives true, and otherwise the
			// native inequality result must be exactly 1.
			if (!object.ReferenceEquals(dst, otherField) && (object)dst != null && (object)otherField != null)
			{
				return Module1.SoSFDouble_isNotEqual(((IntPtr)(void*)dst.m_HandleContainer.Handle), ((IntPtr)(void*)((IntPtr)SoNetBase.GetUnmanagedHandle(otherField)))) == 1;
			}
			return !object.ReferenceEquals(dst, otherField);
		}

		unsafe public double GetValue()
		{
			return (Module1.SoSFDouble_getValue(((IntPtr)(void*)m_HandleContainer.Handle)));
		}

		unsafe public void SetValue(double newValue)
		{
			Module1.SoSFDouble_setValue(((IntPtr)(void*)m_HandleContainer.Handle), newValue);
		}

		protected internal SoSFDouble(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Wraps an existing native field with false and no field setup of its own. If that throws,
		/// the partly built wrapper is disposed.
		/// </summary>
		protected internal unsafe SoSFDouble(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				base.InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}
		}
		public override void Dispose()
		{
			System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
}
