/*
 * Wraps a native VRML elevation grid and adds the ccw, solid and creaseAngle fields to the ten
 * grid fields bound by SoVRMLGridShape. InitializeManagedFields binds its own three fields first,
 * then calls the base to bind the rest.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace CYNOVIA.Inventor.VRMLnodes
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
	public class SoVRMLElevationGrid : SoVRMLGridShape
	{
		public CYNOVIA.Inventor.Fields.SoSFBool ccw;
		public CYNOVIA.Inventor.Fields.SoSFBool solid;
		public CYNOVIA.Inventor.Fields.SoSFFloat creaseAngle;
		#region Class methods code
		protected unsafe void InitializeManagedFields()
		{
			// Offsets 816, 852 and 888 all lie beyond the base class's last offset (620), so the
			// two sets of wrappers point at separate places in one native object.
			this.ccw = new SoSFBool((IntPtr)((long)this.m_HandleContainer.Handle + 816), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.solid = new SoSFBool((IntPtr)((long)this.m_HandleContainer.Handle + 852), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.creaseAngle = new SoSFFloat((IntPtr)((long)this.m_HandleContainer.Handle + 888), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#endregion Class methods code
		protected internal SoVRMLElevationGrid(SoNetBase.ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Wraps an existing native grid; a throw destroys the partly built wrapper.
		/// </summary>
		protected internal unsafe SoVRMLElevationGrid(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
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
		public new void Destroy()
		{
			// Suppresses finalization before the base release.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
	}
}
