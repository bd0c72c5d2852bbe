namespace CYNOVIA.Inventor.Fields
{
	public class SoSFRotation : SoSField
	{
		protected new void InitializeManagedFields()
		{

			base.InitializeManagedFields();
		}

		public void SetValue(float q0, float q1, float q2, float q3)
		{
			unsafe
			{
				System.IntPtr HH2afac44fc6df4351be123b23b25f6e4f = m_HandleContainer.Handle;
				global::Module1.ahhk(
					(global::SoSFRotation*)HH2afac44fc6df4351be123b23b25f6e4f.ToPointer(),
					q0,
					q1,
					q2,
					q3);
			}
		}

		public SbRotation GetValue()
		{
			unsafe
			{
				System.IntPtr HH1d69cd48fd4c4cb5aaf0223ba9289565 = m_HandleContainer.Handle;
				System.IntPtr returnResult = new System.IntPtr(global::Module1.ahhh((global::SoSFRotation*)HH1d69cd48fd4c4cb5aaf0223ba9289565.ToPointer()));
				return SbRotation.marshall(returnResult);
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator !=(SoSFRotation dst, SoSFRotation otherField)
		{
			unsafe
			{
				System.IntPtr HH5b298498139d4343a41d294431f156c3 = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return false;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr HH6e53a59810ee433ba64c4c53d42612ed = dst.m_HandleContainer.Handle;
					return global::Module1.ahhj(
						(global::SoSFRotation*)HH6e53a59810ee433ba64c4c53d42612ed.ToPointer(),
						(global::SoSFRotation*)HH5b298498139d4343a41d294431f156c3.ToPointer()) == 1;
				}
				return true;
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(SoSFRotation dst, SoSFRotation otherField)
		{
			unsafe
			{
				System.IntPtr HH96b35f5899074e8ba3e5606680e39c71 = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return true;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr HHb2dd8d09aaed4e7b815542a2b5c88f31 = dst.m_HandleContainer.Handle;
					return global::Module1.ahhl(
						(global::SoSFRotation*)HHb2dd8d09aaed4e7b815542a2b5c88f31.ToPointer(),
						(global::SoSFRotation*)HH96b35f5899074e8ba3e5606680e39c71.ToPointer()) == 1;
				}
				return false;
			}
		}

		protected internal unsafe SoSFRotation(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoSFRotation* correctPointer = (global::SoSFRotation*)obj.ToPointer();
				System.IntPtr HH8ed6407230254f76bbe1d639b674bf5d = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(HH8ed6407230254f76bbe1d639b674bf5d, false);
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
