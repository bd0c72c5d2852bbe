/*
 * Exposes a native ROI manipulator to managed code. Each instance holds a native pointer in
 * m_HandleContainer, and boxOn and constrained are views into that native object at fixed byte
 * offsets. The pointer constructor adopts an existing native object, builds these two wrappers and
 * then lets the base class build its own. ReplaceNode and ReplaceManip pass their arguments'
 * native pointers through Module1 and turn the int result into a bool.
 */
namespace CYNOVIA.LDM.Manips
{
using CYNOVIA.Forge;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.LDM.Nodes;
using CYNOVIA.Nouns;
using System;
using System.Runtime.InteropServices;

	public class SoROIManip : SoROI
	{
		public SoSFBool boxOn;

		public SoSFBool constrained;

		/// <summary>
		/// Adds 432 and 468 to the native address, so both wrappers are usable only while that
		/// native object exists. The base setup runs after them.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			IntPtr nativeObj;
			IntPtr nativeObj2 = base.m_HandleContainer.Handle;
			nativeObj = new IntPtr((void*)((byte*)nativeObj2.ToPointer() + 432));
			this.boxOn = new SoSFBool(nativeObj, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr nativeObj3 = base.m_HandleContainer.Handle;
			nativeObj = new IntPtr((void*)((byte*)nativeObj3.ToPointer() + 468));
			this.constrained = new SoSFBool(nativeObj, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceNode(SoPath p)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(p);
			IntPtr handle = base.m_HandleContainer.Handle;
			// Any nonzero native result is returned as true; zero gives false.
			bool value = Module1.ajug((global::SoROIManip*)(void*)handle, (global::SoPath*)(void*)unmanagedHandle) != 0;
			return value;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceManip(SoPath p, SoROI newOne)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(p);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(newOne);
			IntPtr handle = base.m_HandleContainer.Handle;
			bool value = Module1.ajuh((global::SoROIManip*)(void*)handle, (global::SoPath*)(void*)unmanagedHandle, (global::SoROI*)(void*)unmanagedHandle2) != 0;
			return value;
		}

		protected internal SoROIManip(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		/// <summary>
		/// Adopts an existing native object instead of creating one. If field setup throws, the
		/// finally block runs ajxv and the exception still propagates.
		/// </summary>
		protected internal unsafe SoROIManip(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::SoROIManip* unmanagedHandle = (global::SoROIManip*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				this.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajxv();
				}
			}
		}

		public void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
