/*
 * Wraps a native name field. The equality operators settle same-reference and null cases in
 * managed code and pass only two live fields to the native comparison. GetValue builds a managed
 * string from the native value. The pointer constructor adopts an existing native field and
 * deletes it if setup throws.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Elements;

	public class SoSFName : SoSField
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Compares the value of this field with that of another SFName, returning TRUE if they are different.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator !=(SoSFName dst, SoSFName otherField)
		{
			bool __result0;
			IntPtr obj_this;
			IntPtr cs_this_copy;
			cs_this_copy = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
			// Same reference, including both null, means equal, so != answers false without a
			// native call.
			if ((object)dst == (object)otherField)
				return false;
			// Only when both sides exist does the native call decide; != is true only when it
			// returns 1.
			if ((object)dst != null && (object)otherField != null)
			{
				obj_this = dst.m_HandleContainer.Handle;
				__result0 = Module1.ahgp((global::SoSFName*)obj_this.ToPointer(), (global::SoSFName*)cs_this_copy.ToPointer()) == (short)1;
				return __result0;
			}
			// Exactly one side is null here, so the fields count as different.
			return true;
		}

		/// <summary>
		/// Compares the value of this field with that of another SFName, returning TRUE if they are equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator ==(SoSFName dst, SoSFName otherField)
		{
			bool __result0;
			IntPtr obj_this;
			IntPtr cs_this_copy;
			cs_this_copy = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
			// Mirror of !=: identical references, including two nulls, are equal, and one null
			// side makes them unequal.
			if ((object)dst == (object)otherField)
				return true;
			if ((object)dst != null && (object)otherField != null)
			{
				obj_this = dst.m_HandleContainer.Handle;
				__result0 = Module1.ahgr((global::SoSFName*)obj_this.ToPointer(), (global::SoSFName*)cs_this_copy.ToPointer()) == (short)1;
				return __result0;
			}
			return false;
		}

		/// <summary>
		/// Acquires read-only access to the value of this field.
		/// </summary>
		public unsafe string GetValue()
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			return new string(Module1.abwt(Module1.ahgn((global::SoSFName*)obj_this.ToPointer())));
		}

		unsafe protected internal SoSFName(SoNetBase.ConstructorCommand c) : base(c)

		{
		}

		unsafe protected internal SoSFName(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool proceedFinally = false;
			try
			{
				IntPtr __handleResult0;
				global::SoSFName* __ptrResult0;
				__ptrResult0 = (global::SoSFName*)obj.ToPointer();
				__handleResult0 = new IntPtr(__ptrResult0);
				SetUnmanagedHandle(__handleResult0, false);
				// Calling the base directly has the same effect here, since this class's
				// InitializeManagedFields only forwards to it.
				base.InitializeManagedFields();
				proceedFinally = true;
			}
			finally
			{
				// If handle setup or field initialisation throws, the flag stays false and the
				// native object is deleted before the exception leaves the constructor.
				if (!proceedFinally)
				{
					SoNetBase.DeleteUnmanagedHandle(obj);
					obj = IntPtr.Zero;
				}
			}
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			DisposeInternal(true);
		}
	}
}
