namespace CYNOVIA.Inventor.Actions {
using System;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// @GlobalInclude{InventorNet.doc} <p>
	/// @LinkManBase{getMatrixAction.html,SoGetMatrixAction}
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>SoGetMatrixAction.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// <dt>@fn_h std_soGetMatrixAction </dt>
	/// <dt>HTML help: @help_link{SoGetMatrixAction.html}</dt>
	/// <dt>@ExternalDoxygendoc{SoGetMatrixAction} </dt>
	/// </dl></remarks>
	public class SoGetMatrixAction : SoAction
	{

		#region   // section to be left unchanged by Visual Builder

		/// <summary>
		/// The action has no fields of its own, so only the base binding runs.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// @$gfn_h getInverse
		/// </summary>
		public unsafe SbMatrix GetInverse()
		{
			// The four matrix getters share one shape. The native call returns a pointer, and
			// SbMatrix.marshall turns it into the returned SbMatrix.
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SbMatrix* __returned = global::Export.MC90.SoGetMatrixAction_getInverse_(
			   (global::SoGetMatrixAction*) __ptr.ToPointer());
			System.IntPtr _result = new System.IntPtr(__returned); 
			return SbMatrix.marshall(_result);
		}

		/// <summary>
		/// @$gfn_h getMatrix
		/// </summary>
		public unsafe SbMatrix GetMatrix()
		{
			// Same shape as GetInverse, for the forward matrix.
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SbMatrix* __returned = global::Export.MC90.SoGetMatrixAction_getMatrix_(
			   (global::SoGetMatrixAction*) __ptr.ToPointer());
			System.IntPtr _result = new System.IntPtr(__returned); 
			return SbMatrix.marshall(_result);
		}

		/// <summary>
		/// @$gfn_h getTextureMatrix
		/// </summary>
		public unsafe SbMatrix GetTextureMatrix()
		{
			// Same shape, for the texture matrix.
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SbMatrix* __returned = global::Export.MC90.SoGetMatrixAction_getTextureMatrix_(
			   (global::SoGetMatrixAction*) __ptr.ToPointer());
			System.IntPtr _result = new System.IntPtr(__returned); 
			return SbMatrix.marshall(_result);
		}

		/// <summary>
		/// @$gfn_h getTextureInverse
		/// </summary>
		public unsafe SbMatrix GetTextureInverse()
		{
			// Same shape, for the inverse texture matrix.
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SbMatrix* __returned = global::Export.MC90.SoGetMatrixAction_getTextureInverse_(
			   (global::SoGetMatrixAction*) __ptr.ToPointer());
			System.IntPtr _result = new System.IntPtr(__returned); 
			return SbMatrix.marshall(_result);
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoGetMatrixAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoGetMatrixAction(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block.
			bool passed = false;
			try
			{
				global::SoGetMatrixAction* __unmanaged = (global::SoGetMatrixAction*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				// false because an existing native action is wrapped without raising its reference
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

		/// <summary>
		/// @$gfn_h getViewportRegion
		/// </summary>
		public unsafe SbViewportRegion GetViewportRegion()
		{
			// The viewport region goes through SbViewportRegion.marshall in the same way the
			// matrices do.
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SbViewportRegion* __returned = global::Export.MC90.SoGetMatrixAction_getViewportRegion_(
			   (global::SoGetMatrixAction*) __ptr.ToPointer());
			System.IntPtr _result = new System.IntPtr(__returned); 
			return SbViewportRegion.marshall(_result);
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
