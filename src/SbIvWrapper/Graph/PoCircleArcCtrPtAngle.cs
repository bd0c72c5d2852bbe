/*
 * Wraps a native circle arc defined by a center, a start point and an angle. Those three fields
 * are bound at fixed offsets from the native handle before the PoCircleArc base fields.
 * GetClassNodekitCatalog returns the class-wide catalog as a managed object, or null when native
 * code returns none.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace CYNOVIA.MeshViz.Graph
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
	public class PoCircleArcCtrPtAngle : PoCircleArc
	{
		public CYNOVIA.Inventor.Fields.SoSFVec2f center;
		public CYNOVIA.Inventor.Fields.SoSFVec2f startPoint;
		public CYNOVIA.Inventor.Fields.SoSFFloat angle;
		#region Class methods code
		protected unsafe void InitializeManagedFields()
		{
			// Offsets 768, 808 and 848 are byte distances from the native handle; with the handle
			// at 2,000, center wraps 2,768 and angle wraps 2,848.
			this.center = new SoSFVec2f((IntPtr)((long)this.m_HandleContainer.Handle + 768), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.startPoint = new SoSFVec2f((IntPtr)((long)this.m_HandleContainer.Handle + 808), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.angle = new SoSFFloat((IntPtr)((long)this.m_HandleContainer.Handle + 848), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Inherited fields are bound after this class's three.
			base.InitializeManagedFields();
		}
		#endregion Class methods code
		protected internal PoCircleArcCtrPtAngle(SoNetBase.ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Wraps an existing pointer; a throw while binding the fields destroys the partly built
		/// wrapper.
		/// </summary>
		protected internal unsafe PoCircleArcCtrPtAngle(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				this.SetUnmanagedHandle((IntPtr)obj.ToPointer(), false);
				InitializeManagedFields();
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Acquiring the mutex and releasing it at once makes this call wait while another
			// thread holds it.
			lock(SoNetBase.ConstructorMutex) { }
			global::SoNodekitCatalog* obj = Module1.adpx();
			// A null native catalog is returned as null rather than wrapped.
			if (obj == null)
				return null; 
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor((IntPtr)obj, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}
		public new void Destroy()
		{
			// Suppresses finalization so an explicitly destroyed object is not finalized.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
	}
}
