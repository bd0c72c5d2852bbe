/*
 * Wraps a native text property node and exposes four single-valued fields: three enums for
 * horizontal alignment, vertical alignment and orientation, and a bool for kerning.
 * InitializeManagedFields binds each managed field wrapper to an address inside the native node at
 * a fixed byte offset, then runs the base initialization. The nested enums give named integer
 * values. Their members are listed out of numeric order, so the explicit numbers, not the
 * declaration order, define them.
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
using CYNOVIA.Inventor.Nodes;
	/// <summary>
	/// Creation and destruction of SoTextProperty
	/// </summary>
	public class SoTextProperty : SoNode {
		#region Members
		/// <summary>
		/// All four wrappers point into the native node, so they are usable only while that node
		/// exists. They remain null until InitializeManagedFields runs.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum alignmentH;
		public CYNOVIA.Inventor.Fields.SoSFEnum alignmentV;
		public CYNOVIA.Inventor.Fields.SoSFEnum orientation;
		public CYNOVIA.Inventor.Fields.SoSFBool kerning;
		#endregion

		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new unsafe void InitializeManagedFields() {
			IntPtr kerningInstancePointer;
			IntPtr orientationInstancePointer;
			IntPtr alignmentVInstancePointer;
			IntPtr alignmentHInstancePointer;
			{
				IntPtr instance = m_HandleContainer.Handle;
				// Offsets 208, 260, 312 and 364 step by 52 bytes and must match the native layout.
				// One wrong value would bind a wrapper to another field's memory.
				alignmentHInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 208));
			}
			alignmentH = new CYNOVIA.Inventor.Fields.SoSFEnum(alignmentHInstancePointer, ConstructorCommand.CreateFromInstance);
			{
				IntPtr instance = m_HandleContainer.Handle;
				alignmentVInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 260));
			}
			alignmentV = new CYNOVIA.Inventor.Fields.SoSFEnum(alignmentVInstancePointer, ConstructorCommand.CreateFromInstance);
			{
				IntPtr instance = m_HandleContainer.Handle;
				orientationInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 312));
			}
			orientation = new CYNOVIA.Inventor.Fields.SoSFEnum(orientationInstancePointer, ConstructorCommand.CreateFromInstance);
			{
				IntPtr instance = m_HandleContainer.Handle;
				kerningInstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 364));
			}
			// kerning is an SoSFBool rather than an SoSFEnum, although it follows the same offset
			// pattern as the three enum fields.
			kerning = new CYNOVIA.Inventor.Fields.SoSFBool(kerningInstancePointer, ConstructorCommand.CreateFromInstance);
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor to create SoTextProperty.
		/// </summary>
		protected internal SoTextProperty(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoTextProperty instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoTextProperty(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoTextProperty* param0 = (global::SoTextProperty*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			this.InitializeManagedFields();
		}
		#endregion
		/// <summary>
		/// RIGHT is 2, CENTER is 3 and LEFT is 1, so casting (AlignmentHs)1 gives LEFT even though
		/// it is declared last. default(AlignmentHs) is 0, which names no member.
		/// </summary>
		public enum AlignmentHs : int {
			RIGHT = 2,
			CENTER = 3,
			LEFT = 1,
		}
		/// <summary>
		/// The values 1, 3, 4 and 5 are used and 2 is skipped, so (AlignmentVs)2 is a legal cast
		/// that has no name.
		/// </summary>
		public enum AlignmentVs : int {
			BASE = 4,
			BOTTOM = 5,
			HALF = 3,
			TOP = 1,
		}
		/// <summary>
		/// The numbers 1 to 4 run in reverse of declaration order: LEFT_TO_RIGHT, declared last, is
		/// 1.
		/// </summary>
		public enum Orientations : int {
			BOTTOM_TO_TOP = 4,
			TOP_TO_BOTTOM = 3,
			RIGHT_TO_LEFT = 2,
			LEFT_TO_RIGHT = 1,
		}
	}
}
