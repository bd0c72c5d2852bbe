/*
 * Wraps a native cache of primitive counts and forwards each call to a Module1 entry point.
 * Instance methods act on the cache through its handle: Set stores five counts,
 * SetCount3DTextAsTriangles stores a flag, and three query methods read flags back. Two static
 * methods act on an SoState instead of a cache instance. Booleans cross the boundary as ints: true
 * is sent as 1 and false as 0, and any nonzero native result reads as true.
 */
namespace CYNOVIA.Inventor.Caches
{
using System;
using System.Runtime.InteropServices;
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
using CYNOVIA.Inventor.Caches;
	/// <summary>
	/// Creation and destruction of SoPrimitiveCountCache
	/// </summary>
	public class SoPrimitiveCountCache : SoCache {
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
		/// The bool is converted to 0 or 1 explicitly before the native call, so treatAsTris set to
		/// true sends 1.
		/// </summary>
		public unsafe void SetCount3DTextAsTriangles([MarshalAs(UnmanagedType.U1)] bool treatAsTris)
		{
			int param0;
			if (!(treatAsTris))
			{	param0 = 0;	}
			else
			{	param0 = 1;	}
			IntPtr instance = m_HandleContainer.Handle;
			Module1.ajjf((global::SoPrimitiveCountCache*) instance, param0);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Was3DTextCountedAsTriangles()
		{
			bool ret_val;
			IntPtr instance = m_HandleContainer.Handle;
			int native_ret_val = Module1.ajje((global::SoPrimitiveCountCache*) instance);
			// Any nonzero value counts as true, not only 1. A native 2 would read as true, and 0
			// reads as false.
			if (0 == native_ret_val)
			{	ret_val = false;	}
			else
			{	ret_val = true;	}
			return ret_val;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsApproximateCount()
		{
			bool ret_val;
			IntPtr instance = m_HandleContainer.Handle;
			int native_ret_val = Module1.ajjg((global::SoPrimitiveCountCache*) instance);
			// This follows the same int-to-bool rule as Was3DTextCountedAsTriangles.
			if (0 == native_ret_val)
			{	ret_val = false;	}
			else
			{	ret_val = true;	}
			return ret_val;
		}

		/// <summary>
		/// This method is static: it needs no cache instance and passes only the state handle to
		/// native code.
		/// </summary>
		public static unsafe void SetIsApproximated(CYNOVIA.Inventor.Misc.SoState state)
		{
			var constructorMutex = SoNetBase.ConstructorMutex;
			IntPtr param0 = SoNetBase.GetUnmanagedHandle(state);
			Module1.ajjl((SoState*) param0);
		}

		/// <summary>
		/// Also static and taking only the state, so unlike Contains3DText it is not tied to any
		/// particular cache wrapper.
		/// </summary>
		public static unsafe void SetContains3DText(CYNOVIA.Inventor.Misc.SoState state)
		{
			var constructorMutex = SoNetBase.ConstructorMutex;
			IntPtr param0 = SoNetBase.GetUnmanagedHandle(state);
			Module1.ajjk((SoState*) param0);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Contains3DText()
		{
			bool ret_val;
			IntPtr instance = m_HandleContainer.Handle;
			// Reads the flag from this cache instance, whereas SetContains3DText works through a
			// state.
			int native_ret_val = Module1.ajjd((global::SoPrimitiveCountCache*) instance);
			if (0 == native_ret_val)
			{	ret_val = false;	}
			else
			{	ret_val = true;	}
			return ret_val;
		}
		#endregion

		#region Construction / Deconstruction
		
		/// <summary>
		/// Constructor to create SoPrimitiveCountCache.
		/// </summary>
		protected internal SoPrimitiveCountCache(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoPrimitiveCountCache instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoPrimitiveCountCache(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoPrimitiveCountCache* param0 = (global::SoPrimitiveCountCache*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				// The native address is adopted as this wrapper's handle before
				// InitializeManagedFields runs.
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			this.InitializeManagedFields();
		}
		#endregion
		/// <summary>
		/// The five counts go to native code in the order triangles, lines, points, text, image.
		/// There are no managed checks, so negative values reach native code unchanged.
		/// </summary>
		public unsafe void Set(int numTriangles, int numLines, int numPoints, int numText, int numImage)
		{
			IntPtr instance = m_HandleContainer.Handle;
			Module1.ajji((global::SoPrimitiveCountCache*) instance, numTriangles, numLines, numPoints, numText, numImage);
		}
	}
}
