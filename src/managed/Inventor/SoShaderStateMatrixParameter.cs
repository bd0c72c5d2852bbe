#region Using directives

namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Util;
using CYNOVIA.Inventor.Fields;

#endregion

	/// <summary>
	/// Shader parameter wrapper with two enum fields, matrixType and matrixTransform.
	/// </summary>
	public class SoShaderStateMatrixParameter : CYNOVIA.Inventor.Nodes.SoUniformShaderParameter , System.IDisposable 
	{
		/// <summary>Info returned from Coin :
		///State matrix selector. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum matrixType;

		/// <summary>Info returned from Coin :
		///Matrix transformation selector. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum matrixTransform;

		/// <summary>enum MatrixType</summary>
		public enum MatrixTypes 
		{
			/// <summary>value MODELVIEW</summary>
			MODELVIEW = 0,
			/// <summary>value PROJECTION</summary>
			PROJECTION = 1,
			/// <summary>value TEXTURE</summary>
			TEXTURE = 2,
			/// <summary>value MODELVIEW_PROJECTION</summary>
			MODELVIEW_PROJECTION = 3}

		/// <summary>enum MatrixTransform</summary>
		public enum MatrixTransforms 
		{
			/// <summary>value IDENTITY</summary>
			IDENTITY = 0,
			/// <summary>value TRANSPOSE</summary>
			TRANSPOSE = 1,
			/// <summary>value INVERSE</summary>
			INVERSE = 2,
			/// <summary>value INVERSE_TRANSPOSE</summary>
			INVERSE_TRANSPOSE = 3}
			/// <summary>
			/// matrixType is at byte offset 392 and matrixTransform at 444. That 52-byte gap is the
			/// same spacing as the consecutive SoSFEnum fields in PoTimeAxis. The offsets must
			/// match the native layout.
			/// </summary>
			protected unsafe void InitializeManagedFields() {
				
				IntPtr mfieldVptr;
				
				IntPtr noptr0 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr0.ToPointer() + 392);
				this.matrixType = new SoSFEnum(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr1 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr1.ToPointer() + 444);
				this.matrixTransform = new SoSFEnum(mfieldVptr, ConstructorCommand.CreateFromInstance);

		
               // Base fields are wrapped after these two.
               base.InitializeManagedFields();
			}

		protected internal SoShaderStateMatrixParameter(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoShaderStateMatrixParameter(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoShaderStateMatrixParameter * unmanagedPointer = (global::SoShaderStateMatrixParameter * )obj.ToPointer();
				a1 = new IntPtr(unmanagedPointer);
				
				//Set the unmanaged handle
				this.SetUnmanagedHandle(a1, false);
				
				//Initialize .net fields
				InitializeManagedFields();
				// Set only after this class's InitializeManagedFields, rather than the base one,
				// has wrapped both enum fields.
				initializationCompleted = true;
			}
			finally
			{
				//If an exception occured, delete the coin object
				if (!initializationCompleted)
				{
					base.FinalizeNow();
				}
			}
		}
		/// <summary>
		/// Hides the base method, so calls through a base-typed reference skip SuppressFinalize.
		/// </summary>
		public new void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
