namespace CYNOVIA.Inventor.Nodes
{
	/// <summary>
	/// SoVertexShaderParameter Instances of this node must be placed in an
	/// SoGLShaderProgram node's auxiliary parameter list to be accounted
	/// for in linking vertex program.
	/// </summary>
	public class SoVertexShaderParameter : SoShaderParameter
	{
		/// <summary>
		/// This method is declared new, so it runs only when called through this class. It adds no
		/// fields and defers to the parameter fields set up by the base.
		/// </summary>
		protected new void InitializeManagedFields()
		{

			base.InitializeManagedFields();
		}

		/// <summary>
		/// Wraps an existing native node. The handle is set before the inherited name and
		/// identifier fields are bound.
		/// </summary>
		protected internal unsafe SoVertexShaderParameter(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
#pragma warning disable 168
			bool OOisInitialized = false;
#pragma warning restore 168

			try
			{
				global::SoVertexShaderParameter* correctPointer = (global::SoVertexShaderParameter*)obj.ToPointer();
				System.IntPtr wrapperHandle = new System.IntPtr(correctPointer);
				SetUnmanagedHandle(wrapperHandle, false);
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

		protected internal SoVertexShaderParameter(SoNetBase.ConstructorCommand c)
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
