/*
 * Wraps a native sphere projector. The setters turn managed bools into 1 or 0 for native code, and
 * the getters treat any nonzero native result as true. GetSphere turns a native sphere pointer
 * into a managed SbSphere through SbSphere.marshall. The class adds no field wrappers of its own,
 * so field setup only forwards to SbProjector.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace CYNOVIA.Inventor.Projectors
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SbtreeWrapper;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Components;
using CYNOVIA.Inventor.Connections;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Foundation;
using CYNOVIA.Inventor.Fonts;
using CYNOVIA.Inventor.Image;
using CYNOVIA.Inventor.Interaction;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Optimizer;
using CYNOVIA.Inventor.PickServices;
using CYNOVIA.Inventor.Power;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.STL;
using  CYNOVIA.Inventor.STL.Containers;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.MeshViz.Graph;
	public class SbSphereProjector : SbProjector
	{
		#region Class methods code
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// MarshalAs U1 makes the bool a single byte at the interop boundary; the native call
		/// itself receives an int, 1 for true and 0 for false.
		/// </summary>
		public unsafe void SetFront([MarshalAs(UnmanagedType.U1)] bool inFront)
		{
			int tmpin = inFront ? 1 : 0;
			global::Module1.ajfw((global::SbSphereProjector*)this.m_HandleContainer.Handle, tmpin);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOrientToEye()
		{
			bool result;
			// Any nonzero return counts as true, not only 1.
			result = global::Module1.ajfr((global::SbSphereProjector*)this.m_HandleContainer.Handle) != 0;
			return result;
		}
		public unsafe void SetOrientToEye([MarshalAs(UnmanagedType.U1)] bool orientToEye)
		{
			int tmpin = orientToEye ? 1 : 0;
			global::Module1.ajfv((global::SbSphereProjector*)this.m_HandleContainer.Handle, tmpin);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsFront()
		{
			bool result;
			result = global::Module1.ajfs((global::SbSphereProjector*)this.m_HandleContainer.Handle) != 0;
			return result;
		}
		public unsafe SbSphere GetSphere()
		{
			IntPtr result;
			// Takes the pointer the native getter returns and passes it to SbSphere.marshall,
			// which builds the managed value.
			global::SbSphere* pResult = global::Module1.ajfq((global::SbSphereProjector*)this.m_HandleContainer.Handle);
			result = (IntPtr)pResult;
			return SbSphere.marshall(result);
		}
		#endregion Class methods code
		protected internal SbSphereProjector(SoNetBase.ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Wraps an existing native projector and calls the base field setup directly; a throw
		/// destroys the partly built wrapper.
		/// </summary>
		protected internal unsafe SbSphereProjector(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				this.SetUnmanagedHandle((IntPtr)obj.ToPointer(), false);
				base.InitializeManagedFields();
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public new void Destroy()
		{
			// Suppresses finalization before the base release.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
	}
}
