/*
 * Wraps a native single-value three-float vector field. SetValue forwards x, y and z, and GetValue
 * converts the native result into an SbVec3f. The equality operators settle reference identity and
 * nulls before a native comparison.
 */
namespace CYNOVIA.Inventor.Fields
{
	public class SoSFVec3f : SoSField
	{
		protected new void InitializeManagedFields()
		{

			base.InitializeManagedFields();
		}

		/// <summary>
		/// x, y and z go to native code unchanged and in that order; no OnSetValue call is made
		/// here.
		/// </summary>
		public void SetValue(float x, float y, float z)
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.ahjx(
					(global::SoSFVec3f*)thisHandle.ToPointer(),
					x,
					y,
					z);
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator !=(SoSFVec3f dst, SoSFVec3f otherField)
		{
			unsafe
			{
				System.IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return false;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr dstHandle = dst.m_HandleContainer.Handle;
					return global::Module1.ahjw(
						(global::SoSFVec3f*)dstHandle.ToPointer(),
						(global::SoSFVec3f*)otherHandle.ToPointer()) == 1;
				}
				return true;
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(SoSFVec3f dst, SoSFVec3f otherField)
		{
			unsafe
			{
				System.IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return true;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr dstHandle = dst.m_HandleContainer.Handle;
					return global::Module1.ahjy(
						(global::SoSFVec3f*)dstHandle.ToPointer(),
						(global::SoSFVec3f*)otherHandle.ToPointer()) == 1;
				}
				return false;
			}
		}

		/// <summary>
		/// Native code returns a pointer, which SbVec3f.marshall converts into the returned value.
		/// </summary>
		public SbVec3f GetValue()
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				System.IntPtr returnResult = new System.IntPtr(global::Module1.ahju((global::SoSFVec3f*)thisHandle.ToPointer()));
				return SbVec3f.marshall(returnResult);
			}
		}

		/// <summary>
		/// Attaches to an existing native field at obj. A throw before OOisInitialized is set makes
		/// the finally block run FinalizeFailedConstruction before the exception propagates.
		/// </summary>
		protected internal unsafe SoSFVec3f(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoSFVec3f* correctPointer = (global::SoSFVec3f*)obj.ToPointer();
				System.IntPtr wrapperHandle = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(wrapperHandle, false);
				InitializeManagedFields();
				OOisInitialized = true;
			}
			finally
			{
				if (OOisInitialized == false)
				{
					base.FinalizeFailedConstruction();
				}
			}
		}

		protected internal SoSFVec3f(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		public void Finalize()
		{
System.GC.SuppressFinalize(this);
((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
