namespace CYNOVIA.LDM.Elements {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.LDM.Nodes;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// @GlobalInclude{InventorNet.doc} <p>
	/// SoDataSetElement is the data set element used for multi-data set rendering.
	/// <p>
	/// The SoDataSetElement stores a data set to be active during
	/// traversal. It contains only one data field, a pointer to
	/// the data set, which stores common information for each data set
	/// node. Setting the data set in the state will automatically set
	/// its corresponding data set id.
	/// <p>
	/// @SeeAlso
	/// <see cref="SoDataSet" />
	/// </summary>
	/// <remarks>
	/// For more information, refer to
	/// <see cref="SoDataSet" />,
	/// <see cref="SoVolumeDataElement" />.
	/// </remarks>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>SoDataSetElement.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// </dl></remarks>
	public class SoDataSetElement : CYNOVIA.Inventor.Elements.SoReplacedElement
	{

		#region   // section to be left unchanged by Visual Builder

		/// <summary>
		/// The element has no fields of its own; binding is left to the base class.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Sets the data set for the current state<p>
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.LDM.Nodes.SoDataSet datasetNode)
		{
			// Reading this static member forces the SoNetBase type initializer to run before any
			// native call. The value is discarded.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			// Each argument is turned into its native handle and passed in the order state, node,
			// data set.
			System.IntPtr __state = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr __node = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			System.IntPtr __datasetNode = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(datasetNode);
			global::Export.MC90.SoDataSetElement_set_SO_STATE__SO_NODE__SO_DATA_SET(
			   (global::SoState*) __state.ToPointer(), (global::SoNode*) __node.ToPointer(), (global::SoDataSet*) __datasetNode.ToPointer());
		}		

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoDataSetElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoDataSetElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block, and the
			// exception still propagates.
			bool passed = false;
			try
			{
				global::SoDataSetElement* __unmanaged = (global::SoDataSetElement*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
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
