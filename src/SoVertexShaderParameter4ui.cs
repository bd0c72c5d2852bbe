/*
 * Wraps a native vertex shader parameter node whose value is a multi-valued field of
 * four-component unsigned 32-bit vectors, plus a rangeScaling bool. InitializeManagedFields binds
 * both managed field wrappers to addresses inside the native node at fixed byte offsets from its
 * handle, value first, then runs the base initialization. The offsets and order are the same as in
 * SoVertexShaderParameter4us; only the type of value differs.
 */
namespace CYNOVIA.Inventor.Nodes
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
	/// Creation and destruction of SoVertexShaderParameter4ui
	/// </summary>
	public class SoVertexShaderParameter4ui : SoVertexShaderParameter {
		#region Members
		/// <summary>
		/// value and rangeScaling stay null until InitializeManagedFields runs, which the IntPtr
		/// constructor does after attaching the handle.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFVec4ui32 value;
		public CYNOVIA.Inventor.Fields.SoSFBool rangeScaling;
		#endregion

		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new unsafe void InitializeManagedFields() {
			IntPtr rangeScalingInstancePointer;
			IntPtr valueInstancePointer;
			{
				IntPtr instance = m_HandleContainer.Handle;
				// value is 336 bytes and rangeScaling 396 bytes past the native base pointer. A
				// wrong offset would bind the wrapper to unrelated memory.
				valueInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 336));
			}
			value = new CYNOVIA.Inventor.Fields.SoMFVec4ui32(valueInstancePointer, ConstructorCommand.CreateFromInstance);
			{
				IntPtr instance = m_HandleContainer.Handle;
				rangeScalingInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 396));
			}
			// Both fields are bound before the base initialization.
			rangeScaling = new CYNOVIA.Inventor.Fields.SoSFBool(rangeScalingInstancePointer, ConstructorCommand.CreateFromInstance);
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor to create SoVertexShaderParameter4ui.
		/// </summary>
		protected internal SoVertexShaderParameter4ui(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoVertexShaderParameter4ui instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoVertexShaderParameter4ui(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoVertexShaderParameter4ui* param0 = (global::SoVertexShaderParameter4ui*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				// The handle must be set before InitializeManagedFields below, which reads it to
				// compute both field addresses.
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			this.InitializeManagedFields();
		}
		#endregion
	}
}
