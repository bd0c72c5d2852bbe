/*
 * Wraps a native indexed triangle-strip shape node and adds two counting queries to the inherited
 * SoIndexedShape members. Each query reads the node's native handle from m_HandleContainer and
 * returns the int that the native entry point reports, with no computation in managed code. The
 * IntPtr constructor adopts an existing native node, attaches its handle, then runs managed
 * initialization.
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
	/// Creation and destruction of SoIndexedTriangleStripSet
	/// </summary>
	public class SoIndexedTriangleStripSet : SoIndexedShape {
		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new void InitializeManagedFields() {
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor to create SoIndexedTriangleStripSet.
		/// </summary>
		protected internal SoIndexedTriangleStripSet(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoIndexedTriangleStripSet instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoIndexedTriangleStripSet(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoIndexedTriangleStripSet* param0 = (global::SoIndexedTriangleStripSet*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				// SetUnmanagedHandle must run first, because m_HandleContainer.Handle is what the
				// instance queries below pass to native code.
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			this.InitializeManagedFields();
		}
		#endregion

		#region Public managed methods

		/// <summary>
		/// The triangle count is fetched from native code on every call. Nothing is cached on the
		/// managed side, so each call reaches native code again.
		/// </summary>
		public unsafe int GetNumTriangles()
		{
			int ret_val;
			IntPtr instance = m_HandleContainer.Handle;
			ret_val = Module1.ahra((global::SoIndexedTriangleStripSet*) instance);
			return ret_val;
		}

		/// <summary>
		/// Like GetNumTriangles, this is a direct native query on this node's handle. The strip
		/// count and triangle count come from separate calls and are not read together.
		/// </summary>
		public unsafe int GetNumStrips()
		{
			int ret_val;
			IntPtr instance = m_HandleContainer.Handle;
			ret_val = Module1.ahqz((global::SoIndexedTriangleStripSet*) instance);
			return ret_val;
		}
		#endregion
	}
}
