/*
 * Wraps a native 2D polyline geometry node with one multi-valued 2D vector field, lineSegments,
 * bound 272 bytes into the native object. SoVRMLTriangle, also derived from SoVRMLGeometry, places
 * its first field at the same offset. The pointer-wrapping constructor sets the handle, binds the
 * field inline, then initializes the base fields. It falls back to FinalizeSoVRMLGeometry if any
 * of that throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System.Runtime.CompilerServices;
using System;
using System.Security.Permissions;
	public unsafe class SoVRMLPolyline2D : SoVRMLGeometry
	{
		public CYNOVIA.Inventor.Fields.SoMFVec2f lineSegments;

		protected new void InitializeManagedFields() {
			IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 272);
			lineSegments = new CYNOVIA.Inventor.Fields.SoMFVec2f(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoVRMLPolyline2D(SoNetBase.ConstructorCommand c) : base(c) {
		}

		protected internal SoVRMLPolyline2D(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::SoVRMLPolyline2D* ptr = (global::SoVRMLPolyline2D*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 272);
				lineSegments = new CYNOVIA.Inventor.Fields.SoMFVec2f(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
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
		public void FinalizeSoVRMLPolyline2D()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
