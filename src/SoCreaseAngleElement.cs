/*
 * Exposes static accessors for a float value kept in a scene state: two Set overloads, a Get, and
 * a GetDefault. Both Set overloads call the same native entry point, one with a node argument and
 * one without, and Get reads the value back from the state as a float. GetDefault answers from
 * managed code alone. The IntPtr constructor adopts an existing native element and then
 * initializes managed fields.
 */
namespace CYNOVIA.Inventor.Elements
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
	/// Creation and destruction of SoCreaseAngleElement
	/// </summary>
	public class SoCreaseAngleElement : SoFloatElement {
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
		/// Only the state is converted to a handle. The angle goes to native code as a plain float
		/// with no range check here, so negative or NaN values pass through unchanged.
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, float angle)
		{
			var constructorMutex = SoNetBase.ConstructorMutex;
			IntPtr param0 = SoNetBase.GetUnmanagedHandle(state);
			Module1.aezb((global::SoState*) param0, angle);
			return;
		}

		/// <summary>
		/// This makes the same native call as the two-argument overload, with the node's unmanaged
		/// handle added between the state and the angle.
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, float angle)
		{
			var constructorMutex = SoNetBase.ConstructorMutex;
			IntPtr param0 = SoNetBase.GetUnmanagedHandle(state);
			IntPtr param1 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			Module1.aezb((global::SoState*) param0, (global::SoNode*) param1, angle);
			return;
		}

		/// <summary>
		/// Returns the constant 0 without calling native code or reading any state, so it does not
		/// reflect a value stored by Set. Use Get to read the current value.
		/// </summary>
		public static float GetDefault()
		{
			var constructorMutex = SoNetBase.ConstructorMutex;
			return 0f;
		}

		public static unsafe float Get(CYNOVIA.Inventor.Misc.SoState state)
		{
			var constructorMutex = SoNetBase.ConstructorMutex;
			float ret_val;
			IntPtr param0 = SoNetBase.GetUnmanagedHandle(state);
			// The float is returned exactly as the native call reports it, with no conversion on
			// the managed side.
			ret_val = Module1.aezc((global::SoState*) param0);
			return ret_val;
		}
		#endregion

		#region Construction / Deconstruction
		
		/// <summary>
		/// Constructor to create SoCreaseAngleElement.
		/// </summary>
		protected internal SoCreaseAngleElement(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoCreaseAngleElement instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoCreaseAngleElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoCreaseAngleElement* param0 = (global::SoCreaseAngleElement*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			// This runs after the handle is set. Because the method hides the base version instead
			// of overriding it, this explicit call is how the class's own initialization is
			// reached.
			this.InitializeManagedFields();
		}
		#endregion
	}
}
