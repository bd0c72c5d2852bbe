namespace CYNOVIA.Inventor.Engines {
using System;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// @GlobalInclude{InventorNet.doc} <p>
	/// SoDecomposeVec4f is an engine that takes a Vec4f value and decomposes it into the its four component
	/// values. <p>
	/// <p>
	/// @Engine SoDecomposeVec4f
	/// <p>
	/// <b>File Format/Default</b>
	/// <indent>
	/// @ClassHeader
	/// <p></indent>
	/// <p>
	/// <b>Action Behavior</b>
	/// <indent>
	/// @Action_B(Render)
	/// @Action_B(Write)
	/// <p></indent>
	/// <p>
	/// @SeeAlso
	/// <indent>
	/// SoComposeVec4f
	/// <p></indent>
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>SoDecomposeVec4f.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// </dl></remarks>
	public class SoDecomposeVec4f : SoEngine
	{
		/// <summary>
		/// vector is the input field; x, y, z and w are the engine outputs. All of them wrap
		/// storage inside the native engine and stay null until bound.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFVec4f vector;
		public SoEngineOutput x;
		public SoEngineOutput y;
		public SoEngineOutput z;
		public SoEngineOutput w;

		#region   // section to be left unchanged by Visual Builder

		protected override void InitializeManagedFields()
		{
			unsafe
			{
				System.IntPtr __ptr = m_HandleContainer.Handle;
				// The input sits at byte 84. The outputs follow in 40-byte steps at 144, 184, 224
				// and 264, and all offsets must match the native layout.
				System.IntPtr __vector = new System.IntPtr((byte*)__ptr.ToPointer() + 84);
				vector = new CYNOVIA.Inventor.Fields.SoMFVec4f(__vector, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __x = new System.IntPtr((byte*)__ptr.ToPointer() + 144);
				x = new SoEngineOutput(__x, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __y = new System.IntPtr((byte*)__ptr.ToPointer() + 184);
				y = new SoEngineOutput(__y, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __z = new System.IntPtr((byte*)__ptr.ToPointer() + 224);
				z = new SoEngineOutput(__z, SoNetBase.ConstructorCommand.CreateFromInstance);
				System.IntPtr __w = new System.IntPtr((byte*)__ptr.ToPointer() + 264);
				w = new SoEngineOutput(__w, SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			// The engine's own input and outputs are bound before the base class fields.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoDecomposeVec4f(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoDecomposeVec4f(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block.
			bool passed = false;
			try
			{
				global::SoDecomposeVec4f* __unmanaged = (global::SoDecomposeVec4f*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				this.SetUnmanagedHandle(__ptr, false);
				// Calls the virtual override so vector and the four outputs are bound, not only
				// the base fields.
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
