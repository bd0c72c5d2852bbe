/*
 * Wraps a native VRML triangle geometry and exposes eight of its fields: four node references and
 * four flags. InitializeManagedFields binds each wrapper at a fixed byte offset from the native
 * handle, then hands off to the SoVRMLGeometry fields. The pointer-wrapping constructor sets the
 * handle and calls that method, releasing the partial object through FinalizeSoVRMLGeometry on
 * failure. SoVRMLIndexedTriangleStripSet relies on these bindings through
 * base.InitializeManagedFields.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System.Runtime.CompilerServices;
using System;
using System.Security.Permissions;
	public unsafe class SoVRMLTriangle : SoVRMLGeometry
	{
		public CYNOVIA.Inventor.Fields.SoSFNode coord;

		public CYNOVIA.Inventor.Fields.SoSFNode texCoord;

		public CYNOVIA.Inventor.Fields.SoSFNode normal;

		public CYNOVIA.Inventor.Fields.SoSFNode color;

		public SoSFBool colorPerVertex;

		public SoSFBool normalPerVertex;

		public SoSFBool ccw;

		public SoSFBool solid;

		protected new void InitializeManagedFields() {
			// Offsets step by 36 bytes per field: coord at 272, texCoord at 308 (272 + 36), and so
			// on up to solid at 524. Changing one offset without matching the native layout would
			// bind a wrapper to another field's memory.
			IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 272);
			coord = new CYNOVIA.Inventor.Fields.SoSFNode(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr zero2 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 308);
			texCoord = new CYNOVIA.Inventor.Fields.SoSFNode(zero2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr zero3 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 344);
			normal = new CYNOVIA.Inventor.Fields.SoSFNode(zero3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr zero4 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 380);
			color = new CYNOVIA.Inventor.Fields.SoSFNode(zero4, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr zero5 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 416);
			colorPerVertex = new SoSFBool(zero5, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr zero6 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 452);
			normalPerVertex = new SoSFBool(zero6, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr zero7 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 488);
			ccw = new SoSFBool(zero7, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr zero8 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 524);
			solid = new SoSFBool(zero8, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoVRMLTriangle(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal SoVRMLTriangle(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::SoVRMLTriangle* ptr = (global::SoVRMLTriangle*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				// Must follow SetUnmanagedHandle, since every field offset is computed from the
				// handle just stored.
				InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizeSoVRMLGeometry();
				}
			}
		}
		public void FinalizeSoVRMLTriangle()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
