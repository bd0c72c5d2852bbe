namespace CYNOVIA.Inventor.Nodes
{
	/// <summary>
	/// SoShaderParameter Instances of this node may be placed in an
	/// SoGLShaderProgram node's auxiliary parameter list.
	/// </summary>
	public class SoShaderParameter : SoNode
	{
		/// <summary>
		/// SoSFString This field names the parameter.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFString name;
		/// <summary>
		/// SoSFInt32 This field may identify the parameter as part of the
		/// shader program implementation.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32 identifier;

		protected override void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr HH07ac8c7269c84a98a91a8d45a201b336 = m_HandleContainer.Handle;
				System.IntPtr HH8a198c1193ce40348fa29ae725f9b819 = new System.IntPtr((byte*)HH07ac8c7269c84a98a91a8d45a201b336.ToPointer() + 208);
				name = new CYNOVIA.Inventor.Fields.SoSFString(HH8a198c1193ce40348fa29ae725f9b819, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr HH9c7e07ac7a9f4346a0e4a037b315f083 = m_HandleContainer.Handle;
				System.IntPtr HH440bd42cad814efdae5f258350140e14 = new System.IntPtr((byte*)HH9c7e07ac7a9f4346a0e4a037b315f083.ToPointer() + 300);
				identifier = new CYNOVIA.Inventor.Fields.SoSFInt32(HH440bd42cad814efdae5f258350140e14, SoNetBase.ConstructorCommand.CreateFromInstance);
			}

			base.InitializeManagedFields();
		}

		protected internal unsafe SoShaderParameter(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoShaderParameter* correctPointer = (global::SoShaderParameter*)obj.ToPointer();
				System.IntPtr HH1c717aeb3f4940f8a583bf650084df55 = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(HH1c717aeb3f4940f8a583bf650084df55, false);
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

		protected internal SoShaderParameter(SoNetBase.ConstructorCommand c)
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
