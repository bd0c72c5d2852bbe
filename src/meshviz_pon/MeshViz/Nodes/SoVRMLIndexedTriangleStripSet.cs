/*
 * Extends SoVRMLTriangle with one multi-valued index field bound 560 bytes into the native node,
 * which is 36 bytes after SoVRMLTriangle's last field at 524. When an existing pointer is wrapped,
 * index is bound inline first. Then SoVRMLTriangle's InitializeManagedFields binds coord through
 * solid and its own base fields, so all nine managed fields point into the same native object.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System.Runtime.CompilerServices;
using System;
using System.Security.Permissions;
	public unsafe class SoVRMLIndexedTriangleStripSet : SoVRMLTriangle
	{
		public SoMFInt32 index;

		protected new void InitializeManagedFields() {
			IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 560);
			index = new SoMFInt32(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoVRMLIndexedTriangleStripSet(SoNetBase.ConstructorCommand c) : base(c) {
		}

		protected internal SoVRMLIndexedTriangleStripSet(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::SoVRMLIndexedTriangleStripSet* ptr = (global::SoVRMLIndexedTriangleStripSet*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 560);
				index = new SoMFInt32(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					// Cleanup on failure uses the parent's FinalizeSoVRMLTriangle.
					FinalizeSoVRMLTriangle();
				}
			}
		}
		public void FinalizeSoVRMLIndexedTriangleStripSet()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
