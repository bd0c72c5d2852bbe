/*
 * Wraps two native VRML grouping nodes. SoVRMLParent, derived from SoGroup, binds children,
 * metadata, bboxCenter and bboxSize at fixed byte offsets in the native object. SoVRMLGroup adds
 * five SoSFEnum fields and an SoSFInt32 further into the same object. When the pointer-adopting
 * SoVRMLGroup constructor runs, its InitializeManagedFields fills the group's six fields, then
 * calls SoVRMLParent's version, which fills the four parent fields and continues to SoGroup. Both
 * constructors skip native creation with DontCreateInstance and call __MCDestruct if setup throws.
 */
using System;
using System.Windows.Forms;

using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Engines;


using CYNOVIA.Inventor.Fields;

namespace CYNOVIA.Inventor.VRMLnodes
{
	public class SoVRMLParent : CYNOVIA.Inventor.Nodes.SoGroup
	{
		// Fields
		public CYNOVIA.Inventor.Fields.SoMFNode children ; 
		public CYNOVIA.Inventor.Fields.SoSFNode metadata ; 
		public CYNOVIA.Inventor.Fields.SoSFVec3f bboxCenter ; 
		public CYNOVIA.Inventor.Fields.SoSFVec3f bboxSize ; 

		/// <summary>
		/// The offsets 212, 280, 316 and 360 bytes from the handle must match the native layout.
		/// These fields are bound before base.InitializeManagedFields runs.
		/// </summary>
		unsafe protected override void InitializeManagedFields()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
            IntPtr voidPtrchildren = new IntPtr((byte*)inventorHandle.ToPointer() + 212 );
				children =  new CYNOVIA.Inventor.Fields.SoMFNode(voidPtrchildren, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr voidPtrmetadata = new IntPtr((byte*)inventorHandle.ToPointer() + 280 );
				metadata =  new CYNOVIA.Inventor.Fields.SoSFNode(voidPtrmetadata, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr voidPtrbboxCenter = new IntPtr((byte*)inventorHandle.ToPointer() + 316 );
				bboxCenter =  new CYNOVIA.Inventor.Fields.SoSFVec3f(voidPtrbboxCenter, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr voidPtrbboxSize = new IntPtr((byte*)inventorHandle.ToPointer() + 360 );
				bboxSize =  new CYNOVIA.Inventor.Fields.SoSFVec3f(voidPtrbboxSize, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}


		protected internal SoVRMLParent(ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// c is not used, so this always wraps obj.
		/// </summary>
		protected internal unsafe SoVRMLParent(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success)
				{
					__MCDestruct();
				}
			}
		}
	}

}


namespace CYNOVIA.Inventor.VRMLnodes
{
	public  class SoVRMLGroup : SoVRMLParent
	{
		/// <summary>
		/// The numeric values are fixed explicitly (OFF 0, ON 1, AUTO 2), so reordering the members
		/// does not change them.
		/// </summary>
		public enum Cachings
		{
			AUTO = 2,
			ON = 1,
			OFF = 0
		}

		// Fields
		public CYNOVIA.Inventor.Fields.SoSFEnum renderCaching ; 
		public CYNOVIA.Inventor.Fields.SoSFEnum boundingBoxCaching ; 
		public CYNOVIA.Inventor.Fields.SoSFEnum renderCulling ; 
		public CYNOVIA.Inventor.Fields.SoSFEnum pickCulling ; 
		public CYNOVIA.Inventor.Fields.SoSFEnum directVizCaching ; 
		public CYNOVIA.Inventor.Fields.SoSFInt32 renderUnitId ; 

		unsafe protected void InitializeManagedFields()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
            // The five enum fields lie 52 bytes apart, from 544 to 752, and renderUnitId follows
            // at 804. All are counted from the same native handle as the parent's fields.
            IntPtr voidPtrrenderCaching = new IntPtr((byte*)inventorHandle.ToPointer() + 544 );
				renderCaching =  new CYNOVIA.Inventor.Fields.SoSFEnum(voidPtrrenderCaching, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr voidPtrboundingBoxCaching = new IntPtr((byte*)inventorHandle.ToPointer() + 596 );
				boundingBoxCaching =  new CYNOVIA.Inventor.Fields.SoSFEnum(voidPtrboundingBoxCaching, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr voidPtrrenderCulling = new IntPtr((byte*)inventorHandle.ToPointer() + 648 );
				renderCulling =  new CYNOVIA.Inventor.Fields.SoSFEnum(voidPtrrenderCulling, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr voidPtrpickCulling = new IntPtr((byte*)inventorHandle.ToPointer() + 700 );
				pickCulling =  new CYNOVIA.Inventor.Fields.SoSFEnum(voidPtrpickCulling, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr voidPtrdirectVizCaching = new IntPtr((byte*)inventorHandle.ToPointer() + 752 );
				directVizCaching =  new CYNOVIA.Inventor.Fields.SoSFEnum(voidPtrdirectVizCaching, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr voidPtrrenderUnitId = new IntPtr((byte*)inventorHandle.ToPointer() + 804 );
				renderUnitId =  new CYNOVIA.Inventor.Fields.SoSFInt32(voidPtrrenderUnitId, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoVRMLGroup(ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Calls this class's InitializeManagedFields, which reaches the parent's through base, so
		/// all ten VRML fields get bound.
		/// </summary>
		protected internal unsafe SoVRMLGroup(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
				InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success)
				{
					__MCDestruct();
				}
			}
		}

	}
}
