/*
 * Wraps a native VRML metadata set node and exposes one multi-valued node field, value, as a
 * managed SoMFNode over memory inside the native node. The field is bound at a fixed byte offset
 * from the node's handle on two separate paths. One is InitializeManagedFields. The other is the
 * IntPtr constructor, which repeats the binding inline and then calls the base initialization
 * directly.
 */
namespace CYNOVIA.Inventor.VRMLnodes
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
using CYNOVIA.Inventor.VRMLnodes;
	/// <summary>
	/// Creation and destruction of SoVRMLMetadataSet
	/// </summary>
	public class SoVRMLMetadataSet : SoVRMLMetadataObject {
		#region Members
		/// <summary>
		/// value is bound 428 bytes into the native node. A new SoMFNode wrapper is assigned each
		/// time either binding path runs.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFNode value;
		#endregion

		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new unsafe void InitializeManagedFields() {
			IntPtr valueInstancePointer;
			{
				IntPtr instance = m_HandleContainer.Handle;
				// Offset 428 is also written in the IntPtr constructor, and the two must stay the
				// same.
				valueInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 428));
			}
			value = new CYNOVIA.Inventor.Fields.SoMFNode(valueInstancePointer, ConstructorCommand.CreateFromInstance);
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor to create SoVRMLMetadataSet.
		/// </summary>
		protected internal SoVRMLMetadataSet(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoVRMLMetadataSet instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoVRMLMetadataSet(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoVRMLMetadataSet* param0 = (global::SoVRMLMetadataSet*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			{
				// This duplicates the binding in InitializeManagedFields because this path never
				// calls that method, so the two must be edited together.
				IntPtr instance = m_HandleContainer.Handle;
				IntPtr valueInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 428));
				value = new CYNOVIA.Inventor.Fields.SoMFNode(valueInstancePointer, ConstructorCommand.CreateFromInstance);
			}
			// The base set-up runs last, after value is bound, matching the order in
			// InitializeManagedFields.
			base.InitializeManagedFields();
		}
		#endregion
	}
}
