/*
 * Wraps a native VRML node that holds a multi-valued node field, textureTransform, at byte offset
 * 244 of the native object. The field is bound after the handle is set, both in
 * InitializeManagedFields and inline in the pointer-wrapping constructor, and only then are the
 * SoVRMLNode base fields initialized. A failure during wrapping calls FinalizeSoVRMLNode to
 * release the partial object.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using CYNOVIA.Inventor;
using System.Runtime.CompilerServices;
using System;
using System.Security.Permissions;
	public unsafe class SoVRMLMultiTextureTransform : SoVRMLNode
	{
		public CYNOVIA.Inventor.Fields.SoMFNode textureTransform;
		protected new void InitializeManagedFields() {
			IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 244);
			textureTransform = new CYNOVIA.Inventor.Fields.SoMFNode(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoVRMLMultiTextureTransform(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Argument c is ignored, and the base always receives DontCreateInstance because the
		/// native node is supplied through obj.
		/// </summary>
		protected internal SoVRMLMultiTextureTransform(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::SoVRMLMultiTextureTransform* ptr = (global::SoVRMLMultiTextureTransform*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 244);
				textureTransform = new CYNOVIA.Inventor.Fields.SoMFNode(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizeSoVRMLNode();
				}
			}
		}
		public void FinalizeSoVRMLMultiTextureTransform()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
