/*
 * Wraps a native single-value rotation field. SetValue passes four floats to native code, and
 * GetValue turns the native result into an SbRotation. The equality operators settle reference
 * identity and nulls in managed code before any native comparison.
 */
namespace CYNOVIA.Inventor.Fields
{
	public class SoSFRotation : SoSField
	{
		protected new void InitializeManagedFields()
		{

			base.InitializeManagedFields();
		}

		/// <summary>
		/// q0 to q3 are forwarded in the given order; nothing here normalizes them or calls
		/// OnSetValue.
		/// </summary>
		public void SetValue(float q0, float q1, float q2, float q3)
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::Module1.ahhk(
					(global::SoSFRotation*)thisHandle.ToPointer(),
					q0,
					q1,
					q2,
					q3);
			}
		}

		/// <summary>
		/// Native code returns a pointer, which SbRotation.marshall converts into the returned
		/// value.
		/// </summary>
		public SbRotation GetValue()
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				System.IntPtr returnResult = new System.IntPtr(global::Module1.ahhh((global::SoSFRotation*)thisHandle.ToPointer()));
				return SbRotation.marshall(returnResult);
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator !=(SoSFRotation dst, SoSFRotation otherField)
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
					return global::Module1.ahhj(
						(global::SoSFRotation*)dstHandle.ToPointer(),
						(global::SoSFRotation*)otherHandle.ToPointer()) == 1;
				}
				return true;
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(SoSFRotation dst, SoSFRotation otherField)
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
					return global::Module1.ahhl(
						(global::SoSFRotation*)dstHandle.ToPointer(),
						(global::SoSFRotation*)otherHandle.ToPointer()) == 1;
				}
				return false;
			}
		}

		/// <summary>
		/// Attaches to an existing native field at obj. A throw before OOisInitialized is set makes
		/// the finally block run FinalizeFailedConstruction before the exception propagates.
		/// </summary>
		protected internal unsafe SoSFRotation(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoSFRotation* correctPointer = (global::SoSFRotation*)obj.ToPointer();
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

		protected internal SoSFRotation(SoNetBase.ConstructorCommand c)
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
