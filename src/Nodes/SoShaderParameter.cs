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

		/// <summary>
		/// This method overrides, so base-class calls reach it. Both field wrappers sit on native
		/// memory at fixed byte offsets that must match the native node layout.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr nameBaseHandle = m_HandleContainer.Handle;
				System.IntPtr nameHandle = new System.IntPtr((byte*)nameBaseHandle.ToPointer() + 208);
				name = new CYNOVIA.Inventor.Fields.SoSFString(nameHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr identifierBaseHandle = m_HandleContainer.Handle;
				System.IntPtr identifierHandle = new System.IntPtr((byte*)identifierBaseHandle.ToPointer() + 300);
				identifier = new CYNOVIA.Inventor.Fields.SoSFInt32(identifierHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			}

			base.InitializeManagedFields();
		}

		/// <summary>
		/// Wraps an existing native node. The handle must be set before field wrappers are built at
		/// offsets from it.
		/// </summary>
		protected internal unsafe SoShaderParameter(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoShaderParameter* correctPointer = (global::SoShaderParameter*)obj.ToPointer();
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
