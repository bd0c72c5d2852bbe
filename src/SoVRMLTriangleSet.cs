/*
 * Wraps a native VRML triangle set node and exposes two single-valued bool fields, ccw and solid,
 * as managed SoSFBool objects placed over the native node's memory. InitializeManagedFields
 * computes each field address from the node handle plus a fixed byte offset, binds ccw first and
 * solid second, then runs the base initialization. The IntPtr constructor attaches an existing
 * native node before calling it, so the offsets are applied to a valid base pointer.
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
	/// Creation and destruction of SoVRMLTriangleSet
	/// </summary>
	public class SoVRMLTriangleSet : SoVRMLVertexShape {
		#region Members
		/// <summary>
		/// Both fields are null until InitializeManagedFields binds them at offsets inside the
		/// native node.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool ccw;
		public CYNOVIA.Inventor.Fields.SoSFBool solid;
		#endregion

		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new unsafe void InitializeManagedFields() {
			IntPtr solidInstancePointer;
			IntPtr ccwInstancePointer;
			{
				IntPtr instance = m_HandleContainer.Handle;
				// ccw sits 648 bytes and solid 684 bytes past the native base pointer. These
				// values depend on the native layout of this node together with its
				// SoVRMLVertexShape bases.
				ccwInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 648));
			}
			ccw = new CYNOVIA.Inventor.Fields.SoSFBool(ccwInstancePointer, ConstructorCommand.CreateFromInstance);
			{
				IntPtr instance = m_HandleContainer.Handle;
				solidInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 684));
			}
			// solid is bound after ccw and before the base set-up. Reordering these blocks does
			// not change either address, since each address is computed independently from the
			// handle.
			solid = new CYNOVIA.Inventor.Fields.SoSFBool(solidInstancePointer, ConstructorCommand.CreateFromInstance);
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor to create SoVRMLTriangleSet.
		/// </summary>
		protected internal SoVRMLTriangleSet(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoVRMLTriangleSet instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoVRMLTriangleSet(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoVRMLTriangleSet* param0 = (global::SoVRMLTriangleSet*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			// The handle was set above, so the offsets in InitializeManagedFields are applied to
			// this native node.
			this.InitializeManagedFields();
		}
		#endregion
	}
}
