namespace CYNOVIA.Inventor.DirectViznodes {
using System;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.DirectViznodes;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// This node appy a camera shader <p>
	/// A camera shader is a specific shader with a camera, even if you do not use the camera semantics. As for every shader
	/// this node belongs to, camera shaders will be automatically scheduled by a priority key.
	/// </summary>
	public class SoDirectVizCameraShader : SoDirectVizShader
	{

		#region   // section to be left unchanged by Visual Builder

		/// <summary>
		/// No fields beyond those of the base shader, so only the base binding runs.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoDirectVizCameraShader(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoDirectVizCameraShader(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block.
			bool passed = false;
			try
			{
				global::SoDirectVizCameraShader* __unmanaged = (global::SoDirectVizCameraShader*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				// false because an existing native shader is wrapped without raising its reference
				// count.
				this.SetUnmanagedHandle(__ptr, false);
				base.InitializeManagedFields();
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
