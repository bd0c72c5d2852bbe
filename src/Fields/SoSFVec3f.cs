namespace CYNOVIA.Inventor.Fields
{
	public class SoSFVec3f : SoSField
	{
		protected new void InitializeManagedFields()
		{

			base.InitializeManagedFields();
		}

		public void SetValue(float x, float y, float z)
		{
			unsafe
			{
				System.IntPtr HH6f7b02aafec9480884df0df465c132f7 = m_HandleContainer.Handle;
				global::Module1.ahjx(
					(global::SoSFVec3f*)HH6f7b02aafec9480884df0df465c132f7.ToPointer(),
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
				System.IntPtr HH6c9552fa014f47bcb424bd1fa388a058 = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return false;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr HHfe72b50ce73e4b3f888e9cae6dff9c0d = dst.m_HandleContainer.Handle;
					return global::Module1.ahjw(
						(global::SoSFVec3f*)HHfe72b50ce73e4b3f888e9cae6dff9c0d.ToPointer(),
						(global::SoSFVec3f*)HH6c9552fa014f47bcb424bd1fa388a058.ToPointer()) == 1;
				}
				return true;
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(SoSFVec3f dst, SoSFVec3f otherField)
		{
			unsafe
			{
				System.IntPtr HHbb02f92a8ce34df2b1e41a9c1d69c32b = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return true;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr HHc281de17965d49a799e859a401dcb5f0 = dst.m_HandleContainer.Handle;
					return global::Module1.ahjy(
						(global::SoSFVec3f*)HHc281de17965d49a799e859a401dcb5f0.ToPointer(),
						(global::SoSFVec3f*)HHbb02f92a8ce34df2b1e41a9c1d69c32b.ToPointer()) == 1;
				}
				return false;
			}
		}

		public SbVec3f GetValue()
		{
			unsafe
			{
				System.IntPtr HH3d66ca81bb2a4fd097fea3405b425628 = m_HandleContainer.Handle;
				System.IntPtr returnResult = new System.IntPtr(global::Module1.ahju((global::SoSFVec3f*)HH3d66ca81bb2a4fd097fea3405b425628.ToPointer()));
				return SbVec3f.marshall(returnResult);
			}
		}

		protected internal unsafe SoSFVec3f(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoSFVec3f* correctPointer = (global::SoSFVec3f*)obj.ToPointer();
				System.IntPtr HH4ebe96ebfb814879ae72a5401597072a = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(HH4ebe96ebfb814879ae72a5401597072a, false);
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
