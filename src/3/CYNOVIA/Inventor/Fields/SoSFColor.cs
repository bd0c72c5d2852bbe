/*
 * Wraps a native single-colour field. The setters pass RGB or HSV components straight to Module1,
 * and GetValue turns the returned native colour pointer into a managed SbColor. The equality
 * operators settle reference identity and null in managed code and compare two distinct fields
 * only in native code.
 */
namespace CYNOVIA.Inventor.Fields
{
using CYNOVIA.Forge;
using CYNOVIA.Inventor;
using System;
using System.Runtime.InteropServices;

	public class SoSFColor : SoSField
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe void SetHSVValue(float h, float s, float v)
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			Module1.ahdi((global::SoSFColor*)(void*)handle, h, s, v);
		}

		public unsafe void SetValue(float r, float g, float b)
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			Module1.ahdg((global::SoSFColor*)(void*)handle, r, g, b);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator !=(SoSFColor dst, SoSFColor otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				bool flag = false;
				return flag;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr handle = dst.m_HandleContainer.Handle;
				bool value = Module1.ahdf((global::SoSFColor*)(void*)handle, (global::SoSFColor*)(void*)unmanagedHandle) == 1;
				return value;
			}
			bool flag1 = true;
			return flag1;
		}

		public unsafe SbColor GetValue()
		{
			IntPtr nativeObj;
			IntPtr handle = base.m_HandleContainer.Handle;
			global::SbColor* sbColorPointer = Module1.ahdd((global::SoSFColor*)(void*)handle);
			nativeObj = new IntPtr((void*)sbColorPointer);
			return SbColor.marshall(nativeObj);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator ==(SoSFColor dst, SoSFColor otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				bool flag = true;
				return flag;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr handle = dst.m_HandleContainer.Handle;
				bool value = Module1.ahdh((global::SoSFColor*)(void*)handle, (global::SoSFColor*)(void*)unmanagedHandle) == 1;
				return value;
			}
			bool flag1 = false;
			return flag1;
		}

		protected internal SoSFColor(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		protected internal unsafe SoSFColor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::SoSFColor* unmanagedHandle = (global::SoSFColor*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				this.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajvs();
				}
			}
		}

		public void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
