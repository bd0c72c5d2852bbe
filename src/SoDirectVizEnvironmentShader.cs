namespace CYNOVIA.Inventor.DirectViznodes {
using System;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.DirectViznodes;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// <b>Oiv Only:</b> <p>
	/// @GlobalInclude{OivInventorNet.doc} <p>
	/// i.e. Inventor library <p>
	/// Environment shader node. The environment textures are given by the
	/// textureURLs field; textureID identifies the texture to bind.
	/// </summary>
	public class SoDirectVizEnvironmentShader : SoDirectVizShader
	{
		/// <summary>
		/// Both fields wrap storage inside the native node and stay null until
		/// InitializeManagedFields binds them.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFString textureURLs;
		public CYNOVIA.Inventor.Fields.SoSFInt32 textureID;

		#region   // section to be left unchanged by Visual Builder

		protected override void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr __ptr = m_HandleContainer.Handle;
				// textureURLs is at byte 516 and textureID is 60 bytes further, at 576. Both
				// offsets must match the native layout.
				System.IntPtr __textureURLs = new System.IntPtr((byte*)__ptr.ToPointer() + 516);
				textureURLs = new CYNOVIA.Inventor.Fields.SoMFString(__textureURLs, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __textureID = new System.IntPtr((byte*)__ptr.ToPointer() + 576);
				textureID = new CYNOVIA.Inventor.Fields.SoSFInt32(__textureID, SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoDirectVizEnvironmentShader(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoDirectVizEnvironmentShader(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block.
			bool passed = false;
			try
			{
				global::SoDirectVizEnvironmentShader* __unmanaged = (global::SoDirectVizEnvironmentShader*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				this.SetUnmanagedHandle(__ptr, false);
				// Calls the virtual override so the two texture fields are bound as well as the
				// base ones.
				InitializeManagedFields();
				passed = true;
			}
			finally
			{
				if (passed == false)
				{
					base.ReleaseInstance();
				}
			}
		}

		#endregion

		#region   // section to be left unchanged by Visual Builder

		 public new void ReleaseInstance()
		{
			// Suppresses finalization before the failed-construction cleanup.
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}

		#endregion
	}
}
