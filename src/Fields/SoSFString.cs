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
				System.IntPtr HH8db84446e8164fd79d8dce5a35e7443e = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return false;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr HH6728f463c6d24d2d81472690541dc633 = dst.m_HandleContainer.Handle;
					return global::Module1.ahht(
						(global::SoSFString*)HH6728f463c6d24d2d81472690541dc633.ToPointer(),
						(global::SoSFString*)HH8db84446e8164fd79d8dce5a35e7443e.ToPointer()) == 1;
				}
				return true;
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator ==(SoSFString dst, SoSFString otherField)
		{
			unsafe
			{
				System.IntPtr HH25f01d8c7ee54b72bbee20b4b0a3fac8 = SoNetBase.GetUnmanagedHandle(otherField);
				if ((object)dst == (object)otherField)
				{
					return true;
				}
				if ((object)dst != null && (object)otherField != null)
				{
					System.IntPtr HH8337209b3ff3418196bf5ab83cb40db9 = dst.m_HandleContainer.Handle;
					return global::Module1.ahhv(
						(global::SoSFString*)HH8337209b3ff3418196bf5ab83cb40db9.ToPointer(),
						(global::SoSFString*)HH25f01d8c7ee54b72bbee20b4b0a3fac8.ToPointer()) == 1;
				}
				return false;
			}
		}

		public string GetValue()
		{
			unsafe
			{
				System.IntPtr HH138d4dd7f372454cb429ec649d921a76 = m_HandleContainer.Handle;
				global::System.IntPtr cString4;
				string managedString4;
				cString4 = new global::System.IntPtr(global::Module1.adio(global::Module1.ahhr((global::SoSFString*)HH138d4dd7f372454cb429ec649d921a76.ToPointer())));
				managedString4 = new string((sbyte*)cString4.ToPointer());
				return managedString4;
			}
		}

		protected internal unsafe SoSFString(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoSFString* correctPointer = (global::SoSFString*)obj.ToPointer();
				System.IntPtr HH62c8e8d64bf340ac919b452fa7ef6109 = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(HH62c8e8d64bf340ac919b452fa7ef6109, false);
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
