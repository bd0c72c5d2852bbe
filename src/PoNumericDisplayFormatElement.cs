/*
 * Wraps a native scene-state element that holds a PbNumericDisplayFormat, through static Set and
 * Get methods that pass through to native entry points in Module1. Set converts its three managed
 * arguments to unmanaged handles and passes them in one call. Get reads the value back from a
 * state and maps the native pointer to a managed PbNumericDisplayFormat, or to null. The IntPtr
 * constructor adopts an existing native element instead of creating one, then runs the managed
 * field initialization.
 */
namespace CYNOVIA.MeshViz.Elements
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Actions.SubActions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Descriptions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.LocalHelper;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz;
using CYNOVIA.MeshViz.Elements;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.MeshViz.LevelOfDetail;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.Utilities;
using CYNOVIA.VolumeViz.Nodes;
using CYNOVIA.VolumeViz.Renderers;
using CYNOVIA.VolumeViz.Resources;
using CYNOVIA.VolumeViz.Rendering2d3d;
using CYNOVIA.VolumeViz.Readers;
using CYNOVIA.VolumeViz.Manips;
using CYNOVIA.VolumeViz.Render2d3dEditors;
using CYNOVIA.VolumeViz.LDM;
using CYNOVIA.VolumeViz.Sequence;
using CYNOVIA.VolumeViz.UI;
using CYNOVIA.VolumeViz;
	/// <summary>
	/// Creation and destruction of PoNumericDisplayFormatElement
	/// </summary>
	public class PoNumericDisplayFormatElement : CYNOVIA.Inventor.Elements.SoReplacedElement {
		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new void InitializeManagedFields() {
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		#endregion

		#region Public managed methods

		/// <summary>
		/// Each argument is turned into its unmanaged handle with SoNetBase.GetUnmanagedHandle
		/// before the single native call, so the native side receives only raw pointers. Nothing is
		/// stored on the managed side, and the call returns nothing.
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat numericDisplayFormat)
		{
			var constructorMutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			IntPtr param0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			IntPtr param1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			IntPtr param2 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(numericDisplayFormat);
			Module1.aenf((global::SoState*) param0, (global::SoNode*) param1, (global::PbNumericDisplayFormat*) param2);
			return;
		}

		public static unsafe CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat Get(CYNOVIA.Inventor.Misc.SoState state)
		{
			CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat ret_val;
			var constructorMutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			IntPtr param0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			global::PbNumericDisplayFormat* native_ret_val = Module1.aeng((global::SoState*) param0);
			// The null check comes before any wrapping, so a null native result reaches the caller
			// as null rather than as a wrapper over address zero.
			if (native_ret_val == null)
			{
				return null;
			}
			IntPtr unmanagedHandle_ret_val = new IntPtr (native_ret_val);
			// PanObjectManager resolves the native address to a managed object of the requested
			// type. The explicit cast throws InvalidCastException if the object it returns is of
			// some other class.
			ret_val = (CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(unmanagedHandle_ret_val, typeof(CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat));
			return ret_val;
		}
		#endregion

		#region Construction / Deconstruction
		
		/// <summary>
		/// Constructor to create PoNumericDisplayFormatElement.
		/// </summary>
		protected internal PoNumericDisplayFormatElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged PoNumericDisplayFormatElement instantiated elsewhere.
		/// </summary>
		protected internal unsafe PoNumericDisplayFormatElement(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			{
				global::PoNumericDisplayFormatElement* param0 = (global::PoNumericDisplayFormatElement*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				// The handle is attached first because the field set-up done in
				// InitializeManagedFields by derived wrappers reads m_HandleContainer.Handle.
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			// InitializeManagedFields is declared with new, not override, so this direct call on
			// this is what reaches it. A call through a base-typed reference would run the base
			// version instead.
			this.InitializeManagedFields();
		}
		#endregion
	}
}
