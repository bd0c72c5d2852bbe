/*
 * Wraps a native shader parameter that holds a four-component vector and exposes it through the
 * value field, which is bound at a fixed offset from the native handle.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace CYNOVIA.Inventor.Nodes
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
	public class SoShaderParameter4f : SoUniformShaderParameter
	{
		public CYNOVIA.Inventor.Fields.SoSFVec4f value;
		#region Class methods code
		protected unsafe void InitializeManagedFields()
		{
			// value sits 392 bytes past the handle. The same offset is written again in the
			// pointer-wrapping constructor, so both places must change together.
			this.value = new SoSFVec4f((IntPtr)((long)this.m_HandleContainer.Handle + 392), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#endregion Class methods code
		protected internal SoShaderParameter4f(SoNetBase.ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Wraps an existing native object. It binds value inline instead of calling
		/// InitializeManagedFields, then binds the base fields; a throw destroys the partly built
		/// wrapper.
		/// </summary>
		protected internal unsafe SoShaderParameter4f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				this.SetUnmanagedHandle((IntPtr)obj.ToPointer(), false);
				this.value = new SoSFVec4f((IntPtr)((long)this.m_HandleContainer.Handle + 392), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public new void Destroy()
		{
			// Suppresses finalization so the finalizer is not called for an object that was
			// destroyed explicitly.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
	}
}
