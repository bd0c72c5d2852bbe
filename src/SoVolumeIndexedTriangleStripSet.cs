/*
 * Extends SoIndexedTriangleStripSet with three single-valued fields, clipGeometry, offset and
 * interpolation, bound as managed wrappers over the native node's memory. InitializeManagedFields
 * locates each one at a fixed byte offset from the node handle, in that order, before calling the
 * base initialization. The inherited GetNumTriangles and GetNumStrips remain available. Its nested
 * Interpolations enum has the same values as the one in SoVolumeFaceSet but is a separate type.
 */
namespace CYNOVIA.VolumeViz.Nodes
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
	/// Creation and destruction of SoVolumeIndexedTriangleStripSet
	/// </summary>
	public class SoVolumeIndexedTriangleStripSet : CYNOVIA.Inventor.Nodes.SoIndexedTriangleStripSet {
		#region Members
		/// <summary>
		/// These are the same three fields as in SoVolumeFaceSet, but at different byte offsets
		/// because the native base class differs.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool clipGeometry;
		public CYNOVIA.Inventor.Fields.SoSFFloat offset;
		public CYNOVIA.Inventor.Fields.SoSFEnum interpolation;
		#endregion

		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new unsafe void InitializeManagedFields() {
			IntPtr interpolationInstancePointer;
			IntPtr offsetInstancePointer;
			IntPtr clipGeometryInstancePointer;
			{
				IntPtr instance = m_HandleContainer.Handle;
				// Offsets 1144, 1180 and 1216, 36 bytes apart, lie beyond the inherited indexed
				// triangle-strip part and must follow the native layout exactly.
				clipGeometryInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 1144));
			}
			clipGeometry = new CYNOVIA.Inventor.Fields.SoSFBool(clipGeometryInstancePointer, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			{
				IntPtr instance = m_HandleContainer.Handle;
				offsetInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 1180));
			}
			// offset here is the name of the float field, not the byte offset in the pointer
			// arithmetic above.
			offset = new CYNOVIA.Inventor.Fields.SoSFFloat(offsetInstancePointer, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			{
				IntPtr instance = m_HandleContainer.Handle;
				interpolationInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 1216));
			}
			// interpolation is bound last, so all three fields are assigned when the base set-up
			// starts.
			interpolation = new CYNOVIA.Inventor.Fields.SoSFEnum(interpolationInstancePointer, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor to create SoVolumeIndexedTriangleStripSet.
		/// </summary>
		protected internal SoVolumeIndexedTriangleStripSet(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoVolumeIndexedTriangleStripSet instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoVolumeIndexedTriangleStripSet(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			{
				global::SoVolumeIndexedTriangleStripSet* param0 = (global::SoVolumeIndexedTriangleStripSet*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			// Because InitializeManagedFields hides the base version instead of overriding it,
			// this direct call is what binds the three fields. A call through a base-typed
			// reference would skip them.
			this.InitializeManagedFields();
		}
		#endregion
		/// <summary>
		/// This enum is not interchangeable with SoVolumeFaceSet.Interpolations without a cast,
		/// even though both use 0 for NEAREST and 1 for LINEAR.
		/// </summary>
		public enum Interpolations : int {
			LINEAR = 1,
			NEAREST = 0,
		}
	}
}
