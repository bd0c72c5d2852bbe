/*
 * Wraps a native VRML transform group. Five managed transform fields are bound to fixed byte
 * offsets inside the native node. CombineLeft and CombineRight pass another transform's native
 * handle to the matching native combine call.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using dllimportAttribute = System.Runtime.InteropServices.DllImportAttribute;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fonts;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Subviews;
using CYNOVIA.Inventor.VRMLnodes;

	public class SoVRMLTransform : SoVRMLGroup
	{
		#region "Fields"

		public SoSFVec3f translation;
		public SoSFRotation rotation;
		public SoSFVec3f scale;
		public SoSFRotation scaleOrientation;
		public SoSFVec3f center;
		#endregion "Fields"


		#region "Methods"

		unsafe protected void InitializeManagedFields()
		{
			// Each field wrapper points at a fixed byte offset inside the native node, so the
			// offsets must follow the native layout. This class's own fields are bound before the
			// base fields.
			this.translation = new SoSFVec3f(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 852), ConstructorCommand.CreateFromInstance);
			this.rotation = new SoSFRotation(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 896), ConstructorCommand.CreateFromInstance);
			this.scale = new SoSFVec3f(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 944), ConstructorCommand.CreateFromInstance);
			this.scaleOrientation = new SoSFRotation(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 988), ConstructorCommand.CreateFromInstance);
			this.center = new SoSFVec3f(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1036), ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoVRMLTransform(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		unsafe protected internal SoVRMLTransform(System.IntPtr obj, ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			global::SoVRMLTransform* oCPtr = (global::SoVRMLTransform*)obj.ToPointer();
			this.SetUnmanagedHandle(new System.IntPtr((void*)oCPtr), false);
			// Calls this class's own InitializeManagedFields rather than only the base version, so
			// the five transform fields are bound as well as the base fields.
			this.InitializeManagedFields();
		}

		unsafe public void CombineLeft(SoVRMLTransform nodeOnLeft)
		{
			// Works only on the native handles of this node and nodeOnLeft. CombineRight makes the
			// same kind of call with the other node on the right.
			global::NativeMethods.SoVRMLTransform_CombineLeft((global::SoVRMLTransform*)this.m_HandleContainer.Handle.ToPointer(), (global::SoVRMLTransform*)SoNetBase.GetUnmanagedHandle(nodeOnLeft).ToPointer());
		}

		unsafe public void CombineRight(SoVRMLTransform nodeOnRight)
		{
			global::NativeMethods.SoVRMLTransform_CombineRight((global::SoVRMLTransform*)this.m_HandleContainer.Handle.ToPointer(), (global::SoVRMLTransform*)SoNetBase.GetUnmanagedHandle(nodeOnRight).ToPointer());
		}
		#endregion "Methods"
	}
	//end of SoVRMLTransform class 
}
//end of namespace CYNOVIA.Inventor.VRMLnodes
