/*
 * Wraps a native SoInterpolate subclass and exposes its two multi-valued float fields, input0 and
 * input1, as managed SoMFFloat objects. InitializeManagedFields builds each field wrapper over an
 * address inside the native object, computed from the node's handle plus a fixed byte offset, and
 * only then runs the base initialization. The IntPtr constructor attaches an existing native
 * object first, so those addresses are computed from a valid handle.
 */
namespace CYNOVIA.Inventor.Engines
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
	/// Creation and destruction of SoInterpolateFloat
	/// </summary>
	public class SoInterpolateFloat : SoInterpolate {
		#region Members
		/// <summary>
		/// Both fields point at memory inside the native object, so they are usable only while that
		/// object exists. They remain null until InitializeManagedFields assigns them.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFFloat input0;
		public CYNOVIA.Inventor.Fields.SoMFFloat input1;
		#endregion

		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new unsafe void InitializeManagedFields() {
			IntPtr input1InstancePointer;
			IntPtr input0InstancePointer;
			{
				IntPtr instance = m_HandleContainer.Handle;
				// The address is the native base pointer advanced by 160 bytes. This offset must
				// match the native object's layout, or the SoMFFloat wrapper would read and write
				// the wrong memory.
				input0InstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 160));
			}
			input0 = new CYNOVIA.Inventor.Fields.SoMFFloat(input0InstancePointer, ConstructorCommand.CreateFromInstance);
			{
				IntPtr instance = m_HandleContainer.Handle;
				// The same scheme places the second field 220 bytes in. Each block re-reads the
				// handle, so both addresses derive from the same base pointer.
				input1InstancePointer = new IntPtr((void*) ((byte*) instance.ToPointer() + 220));
			}
			// input1 is assigned before the base initialization, so both of this class's fields
			// are already bound when the base set-up executes.
			input1 = new CYNOVIA.Inventor.Fields.SoMFFloat(input1InstancePointer, ConstructorCommand.CreateFromInstance);
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor to create SoInterpolateFloat.
		/// </summary>
		protected internal SoInterpolateFloat(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoInterpolateFloat instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoInterpolateFloat(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoInterpolateFloat* param0 = (global::SoInterpolateFloat*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			this.InitializeManagedFields();
		}
		#endregion
	}
}
