/*
 * Wraps a native single-value string field. GetValue reads the native text into a new managed
 * string. The equality operators handle reference identity and nulls in managed code and pass two
 * non-null fields to a native comparison.
 */
namespace CYNOVIA.Inventor.Fields
{
	public class SoSFString : SoSField
	{
		protected new void InitializeManagedFields()
		{

			base.InitializeManagedFields();
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator !=(SoSFString dst, SoSFString otherField)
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
					return global::Module1.ahht(
						(global::SoSFString*)dstHandle.ToPointer(),
						(global::SoSFString*)otherHandle.ToPointer()) == 1;
				}
				return true;
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(SoSFString dst, SoSFString otherField)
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
					return global::Module1.ahhv(
						(global::SoSFString*)dstHandle.ToPointer(),
						(global::SoSFString*)otherHandle.ToPointer()) == 1;
				}
				return false;
			}
		}

		/// <summary>
		/// The result of ahhr is passed to adio, and the pointer that returns is read as a
		/// zero-terminated byte string. new string(sbyte*) copies bytes up to the first zero byte.
		/// </summary>
		public string GetValue()
		{
			unsafe
			{
				System.IntPtr thisHandle = m_HandleContainer.Handle;
				global::System.IntPtr cString4;
				string managedString4;
				cString4 = new global::System.IntPtr(global::Module1.adio(global::Module1.ahhr((global::SoSFString*)thisHandle.ToPointer())));
				managedString4 = new string((sbyte*)cString4.ToPointer());
				return managedString4;
			}
		}

		/// <summary>
		/// Attaches to an existing native field at obj. A throw before OOisInitialized is set makes
		/// the finally block run FinalizeFailedConstruction before the exception propagates.
		/// </summary>
		protected internal unsafe SoSFString(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoSFString* correctPointer = (global::SoSFString*)obj.ToPointer();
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

		protected internal SoSFString(SoNetBase.ConstructorCommand c)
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
