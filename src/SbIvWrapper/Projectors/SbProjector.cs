/*
 * Base wrapper for native projectors. It has no field wrappers, so InitializeManagedFields is
 * empty. Its two getters read the native view volume and the working-space matrix through the
 * handle and convert each returned pointer with that type's marshall method. SbSphereProjector
 * builds on this class.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace CYNOVIA.Inventor.Projectors
{
using System;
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
	public class SbProjector : SoNetBase
	{
		#region Class methods code
		protected override void InitializeManagedFields()
		{
		}
		public unsafe SbViewVolume GetViewVolume()
		{
			IntPtr result;
			// The native getter returns a pointer; SbViewVolume.marshall builds the managed value
			// from it.
			global::SbViewVolume* pResult = global::Module1.ajfn((global::SbProjector*)this.m_HandleContainer.Handle);
			result = (IntPtr)pResult;
			return SbViewVolume.marshall(result);
		}
		public unsafe SbMatrix GetWorkingSpace()
		{
			IntPtr result;
			global::SbMatrix* pResult = global::Module1.ajfo((global::SbProjector*)this.m_HandleContainer.Handle);
			result = (IntPtr)pResult;
			return SbMatrix.marshall(result);
		}
		#endregion Class methods code
		protected internal SbProjector(SoNetBase.ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Wraps an existing native projector. With no fields to bind, only the handle is set.
		/// </summary>
		protected internal unsafe SbProjector(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				this.SetUnmanagedHandle((IntPtr)obj.ToPointer(), false);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public new void Destroy()
		{
			// Suppresses finalization so the finalizer is not called after an explicit destroy.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
	}
}
