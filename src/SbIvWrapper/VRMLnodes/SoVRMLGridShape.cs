/*
 * Wraps the native base of VRML grid shapes. It exposes grid dimensions, spacings, a height list,
 * three node references and two per-vertex flags as managed field wrappers. Each wrapper points at
 * the native handle plus a fixed byte offset, so the handle must be set before
 * InitializeManagedFields runs. SoVRMLElevationGrid reaches these ten fields through its base
 * call.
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
	public class SoVRMLGridShape : SoVRMLGeometry
	{
		public CYNOVIA.Inventor.Fields.SoSFInt32 zDimension;
		public CYNOVIA.Inventor.Fields.SoSFInt32 xDimension;
		public CYNOVIA.Inventor.Fields.SoSFFloat zSpacing;
		public CYNOVIA.Inventor.Fields.SoSFFloat xSpacing;
		public CYNOVIA.Inventor.Fields.SoMFFloat height;
		public CYNOVIA.Inventor.Fields.SoSFNode texCoord;
		public CYNOVIA.Inventor.Fields.SoSFNode normal;
		public CYNOVIA.Inventor.Fields.SoSFNode color;
		public CYNOVIA.Inventor.Fields.SoSFBool colorPerVertex;
		public CYNOVIA.Inventor.Fields.SoSFBool normalPerVertex;
		#region Class methods code
		protected unsafe void InitializeManagedFields()
		{
			// Offsets rise from 272 to 620; for a handle at 10,000, zDimension wraps 10,272 and
			// normalPerVertex wraps 10,620. Changing any offset moves the place in the native
			// object that this wrapper reads and writes.
			this.zDimension = new SoSFInt32((IntPtr)((long)this.m_HandleContainer.Handle + 272), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.xDimension = new SoSFInt32((IntPtr)((long)this.m_HandleContainer.Handle + 308), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.zSpacing = new SoSFFloat((IntPtr)((long)this.m_HandleContainer.Handle + 344), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.xSpacing = new SoSFFloat((IntPtr)((long)this.m_HandleContainer.Handle + 380), SoNetBase.ConstructorCommand.CreateFromInstance);
			// height is the only multi-value field in this class.
			this.height = new SoMFFloat((IntPtr)((long)this.m_HandleContainer.Handle + 416), SoNetBase.ConstructorCommand.CreateFromInstance);
			// texCoord, normal and color are single node-reference fields.
			this.texCoord = new SoSFNode((IntPtr)((long)this.m_HandleContainer.Handle + 476), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.normal = new SoSFNode((IntPtr)((long)this.m_HandleContainer.Handle + 512), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.color = new SoSFNode((IntPtr)((long)this.m_HandleContainer.Handle + 548), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.colorPerVertex = new SoSFBool((IntPtr)((long)this.m_HandleContainer.Handle + 584), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.normalPerVertex = new SoSFBool((IntPtr)((long)this.m_HandleContainer.Handle + 620), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Inherited fields are bound last.
			base.InitializeManagedFields();
		}
		#endregion Class methods code
		protected internal SoVRMLGridShape(SoNetBase.ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Wraps an existing native object; if binding throws, the finally block destroys the
		/// partly built wrapper.
		/// </summary>
		protected internal unsafe SoVRMLGridShape(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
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
			// Suppresses finalization so an explicitly destroyed object is not finalized.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
	}
}
