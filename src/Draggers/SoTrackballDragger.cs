namespace CYNOVIA.Inventor.Draggers
{
	public class SoTrackballDragger : SoDragger
	{
		public CYNOVIA.Inventor.Fields.SoSFRotation rotation;
		public CYNOVIA.Inventor.Fields.SoSFVec3f scaleFactor;

		protected new void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr HH13401ede544d4865859ed020f7fc6a31 = m_HandleContainer.Handle;
				System.IntPtr HH5ac20afcd8f445d7a11661e55f46174c = new System.IntPtr((byte*)HH13401ede544d4865859ed020f7fc6a31.ToPointer() + 2180);
				rotation = new CYNOVIA.Inventor.Fields.SoSFRotation(HH5ac20afcd8f445d7a11661e55f46174c, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr HH52bc3b2f388849b8a636a85a118021ae = m_HandleContainer.Handle;
				System.IntPtr HH433573daddf645a3924af92e3904cdce = new System.IntPtr((byte*)HH52bc3b2f388849b8a636a85a118021ae.ToPointer() + 2228);
				scaleFactor = new CYNOVIA.Inventor.Fields.SoSFVec3f(HH433573daddf645a3924af92e3904cdce, SoNetBase.ConstructorCommand.CreateFromInstance);
			}

			base.InitializeManagedFields();
		}

		public void SetAnimationEnabled([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
bool newVal)
		{
			int _newVal;
			unsafe
			{
				if (!newVal)
				{
					_newVal = 0;
				}
				else
				{
					_newVal = 1;
				}
				System.IntPtr HHca6524a76ce14547a9d06daa2ddfea9c = m_HandleContainer.Handle;
				global::Module1.aizh(
					(global::SoTrackballDragger*)HHca6524a76ce14547a9d06daa2ddfea9c.ToPointer(),
					_newVal);
			}
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsAnimationEnabled()
		{
			unsafe
			{
				bool returnResult;
				System.IntPtr HH22a06b0e84d04998890b3fc810c29ee7 = m_HandleContainer.Handle;
				if (global::Module1.aize((global::SoTrackballDragger*)HH22a06b0e84d04998890b3fc810c29ee7.ToPointer()) == 0)
				{
					returnResult = false;
				}
				else
				{
					returnResult = true;
				}
				return returnResult;
			}
		}

		public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = SoNetBase.ConstructorMutex;
			unsafe
			{
				global::SoNodekitCatalog* returnResult = global::Module1.aizf();
				if (returnResult == null)
				{
					return null;
				}
				System.IntPtr HHefb8772c985d4a51ac3ca4e9be712007 = new System.IntPtr(returnResult);
				return PanObjectManager.GetManagedObjectFor(HHefb8772c985d4a51ac3ca4e9be712007, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
			}
		}

		protected internal unsafe SoTrackballDragger(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoTrackballDragger* correctPointer = (global::SoTrackballDragger*)obj.ToPointer();
				System.IntPtr HHf98c01c597dd45dcbe591312778aa38e = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(HHf98c01c597dd45dcbe591312778aa38e, false);
				InitializeManagedFields();
				OOisInitialized = true;
			}
			finally
			{
				if (OOisInitialized == false)
				{
					base.Finalize();
				}
			}
		}

		protected internal SoTrackballDragger(SoNetBase.ConstructorCommand c)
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
