namespace CYNOVIA.MeshViz.Graph.Editors {
using System;
using System.Windows.Forms;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// This legend editor allows end-users to define a legend for values normally
	/// distributed along a linear range. This is the default legend editor is
	/// <see cref="PoLegend" /> is used to draw continuous legend.
	/// This editor allows end-users to specify the theoritical min and max values,
	/// the type of <see cref="PoLegendValueMapping">mapping function</see> to be used,
	/// define, create and delete anchor values and eventually select one or more anchor
	/// values and edit their position or color.
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>PoXtLinearValueLegendEditor.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Meshviz </dd>
	/// </dl></remarks>
	/// <remarks>
	/// For more information, refer to
	/// <see cref="PoXtAutoValueLegendEditor" />,
	/// <see cref="PoLegend" />.
	/// </remarks>
	public class PoXtLinearValueLegendEditor : PoXtAutoValueLegendEditor
	{
		/// <summary>
		/// @PXclass.enum@PoXtLinearValueLegendEditor::LinearValueLegendMasks
		/// </summary>
		public enum LinearValueLegendMasks
		{
			/// <summary> Only display linear distribution of values legend </summary>
			VALUE_DISTRIBUTION = 1,
			/// <summary>
			/// NO_LINEAR_VALUE_MASK selects nothing. ALL_LINEAR_VALUE_MASK has the same value as
			/// VALUE_DISTRIBUTION because that is the only flag, so both give the same filter.
			/// </summary>
			NO_LINEAR_VALUE_MASK = 0,
			 ALL_LINEAR_VALUE_MASK = 1
		}

		#region   // section to be left unchanged by Visual Builder

		/// <summary>
		/// The editor has no fields of its own, so only the base binding runs.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <include file='comments.xml' path='MCPublicComments/class[@name="PoXtLinearValueLegendEditor"]/constructor[@name="Inventor.SoNetBase.ConstructorCommand"]/*' />
		protected internal PoXtLinearValueLegendEditor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <include file='comments.xml' path='MCPublicComments/class[@name="PoXtLinearValueLegendEditor"]/constructor[@name="IntPtr_Inventor.SoNetBase.ConstructorCommand"]/*' />
		protected internal unsafe PoXtLinearValueLegendEditor(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// If the handle cannot be set or fields bound, the finally block releases the partly
			// built wrapper.
			bool passed = false;
			try
			{
				global::PoXtLinearValueLegendEditor* __unmanaged = (global::PoXtLinearValueLegendEditor*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				// false because an existing native editor is wrapped without raising its reference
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

		/// <include file='comments.xml' path='MCPublicComments/class[@name="PoXtLinearValueLegendEditor"]/constructor[@name="Control_String"]/*' />
		public PoXtLinearValueLegendEditor(System.Windows.Forms.Control parent, System.String name) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool passed = false;
			try
			{
				// Both public constructors call CommonConstructor with true.
				CommonConstructor(parent, name, true);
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

		/// <include file='comments.xml' path='MCPublicComments/class[@name="PoXtLinearValueLegendEditor"]/constructor[@name="Control"]/*' />
		public PoXtLinearValueLegendEditor(System.Windows.Forms.Control parent) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool passed = false;
			try
			{
				// Without a name, null is passed in its place.
				CommonConstructor(parent, null, true);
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

		#region   // public API

		/// <include file='comments.xml' path='MCPublicComments/class[@name="PoXtLinearValueLegendEditor"]/property[@name="SetLinearValueLegendFilter"]/*' />
		public unsafe void SetLinearValueLegendFilter(uint inclusionMask, uint exclusionMask)
		{
			// The masks are plain uint values, so LinearValueLegendMasks members need a cast to be
			// passed here. Both masks go to the native filter unchanged.
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::Export.MC90.PoXtLinearValueLegendEditor_SetLinearValueLegendFilter_U_32__U_32_(
			   (global::PoXtLinearValueLegendEditor*) __ptr.ToPointer(), inclusionMask, exclusionMask);
			 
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
