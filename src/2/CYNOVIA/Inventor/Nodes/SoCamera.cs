/*
 * Exposes a native camera node. Seven public fields are views into the native object at fixed
 * offsets. Each stereo, balance and view-volume method reads the native pointer from
 * m_HandleContainer and calls a Module1 function on it. Bool arguments become 0 or 1 before they
 * reach native code. Native int results become bools by comparing them with zero. GetViewVolume
 * turns the returned native pointer into a managed SbViewVolume through SbViewVolume.marshall.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Forge;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Core;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using System;
using System.Runtime.InteropServices;

	public partial class SoCamera : SoNode
	{
		public SoSFEnum viewportMapping;

		public SoSFVec3f position;

		public SoSFRotation orientation;

		public SoSFFloat aspectRatio;

		public SoSFFloat nearDistance;

		public SoSFFloat farDistance;

		public SoSFFloat focalDistance;

		/// <summary>
		/// Offsets rise in declaration order from 208 for viewportMapping to 460 for focalDistance.
		/// Each must match the native object's layout, since a wrong offset would wrap the wrong
		/// memory. The base fields are set up only after all seven wrappers exist.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr nativeObj;
			IntPtr nativeObj2;
			IntPtr nativeObj3;
			IntPtr nativeObj4;
			IntPtr nativeObj5;
			IntPtr nativeObj6;
			IntPtr nativeObj7;
			IntPtr handle = base.m_HandleContainer.Handle;
			nativeObj7 = new IntPtr((void*)((byte*)handle.ToPointer() + 208));
			this.viewportMapping = new SoSFEnum(nativeObj7, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr handle2 = base.m_HandleContainer.Handle;
			nativeObj6 = new IntPtr((void*)((byte*)handle2.ToPointer() + 260));
			this.position = new SoSFVec3f(nativeObj6, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr handle3 = base.m_HandleContainer.Handle;
			nativeObj5 = new IntPtr((void*)((byte*)handle3.ToPointer() + 304));
			this.orientation = new SoSFRotation(nativeObj5, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr handle4 = base.m_HandleContainer.Handle;
			nativeObj4 = new IntPtr((void*)((byte*)handle4.ToPointer() + 352));
			this.aspectRatio = new SoSFFloat(nativeObj4, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr handle5 = base.m_HandleContainer.Handle;
			nativeObj3 = new IntPtr((void*)((byte*)handle5.ToPointer() + 388));
			this.nearDistance = new SoSFFloat(nativeObj3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr handle6 = base.m_HandleContainer.Handle;
			nativeObj2 = new IntPtr((void*)((byte*)handle6.ToPointer() + 424));
			this.farDistance = new SoSFFloat(nativeObj2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr handle7 = base.m_HandleContainer.Handle;
			nativeObj = new IntPtr((void*)((byte*)handle7.ToPointer() + 460));
			this.focalDistance = new SoSFFloat(nativeObj, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe void SetStereoMode(SoCamera.StereoModes mode)
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			// The enum is passed as a plain int, so any int cast to StereoModes reaches native
			// code without a check.
			Module1.ahms((global::SoCamera*)(void*)handle, (int)mode);
		}

		public unsafe SoCamera.StereoModes GetStereoMode()
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			// The native int is cast directly to StereoModes, so a value outside 0 to 2 comes back
			// as an unnamed enum value, not an error.
			return (SoCamera.StereoModes)Module1.ahmt((global::SoCamera*)(void*)handle);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsBalanceAdjustmentNearFrac()
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			bool value = Module1.ahmo((global::SoCamera*)(void*)handle) != 0;
			return value;
		}

		/// <summary>
		/// Behaves like the two-argument overload with nearFrac false: the native call gets 0 for
		/// that flag.
		/// </summary>
		public unsafe void SetBalanceAdjustment(float adjustment)
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			Module1.ahmm((global::SoCamera*)(void*)handle, adjustment, 0);
		}

		public unsafe void SetBalanceAdjustment(float adjustment, [MarshalAs(UnmanagedType.U1)] bool nearFrac)
		{
			int num;
			if (!nearFrac)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num1 = num;
			IntPtr handle = base.m_HandleContainer.Handle;
			Module1.ahmm((global::SoCamera*)(void*)handle, adjustment, num1);
		}

		public unsafe float GetBalanceAdjustment()
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			float single = Module1.ahmn((global::SoCamera*)(void*)handle);
			return single;
		}

		public unsafe void AllowStereo([MarshalAs(UnmanagedType.U1)] bool p0_Argument)
		{
			int num;
			if (!p0_Argument)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num1 = num;
			IntPtr handle = base.m_HandleContainer.Handle;
			Module1.ahmu((global::SoCamera*)(void*)handle, num1);
		}

		public SbViewVolume GetViewVolume()
		{
			return this.GetViewVolume(0f);
		}

		public unsafe SbViewVolume GetViewVolume(float useAspectRatio)
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			// The native call returns a pointer, which is wrapped in an IntPtr and passed to
			// SbViewVolume.marshall to build the managed result.
			return SbViewVolume.marshall(new IntPtr(Module1.SoCamera_getViewVolume((global::SoCamera*)(void*)handle, useAspectRatio)));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetStereoAbsoluteAdjustment()
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			bool value = Module1.ahml((global::SoCamera*)(void*)handle) != 0;
			return value;
		}

		public unsafe float GetStereoAdjustment()
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			float single = Module1.ahmj((global::SoCamera*)(void*)handle);
			return single;
		}

		public unsafe void SetStereoAbsoluteAdjustments([MarshalAs(UnmanagedType.U1)] bool absolute)
		{
			int num;
			if (!absolute)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num1 = num;
			IntPtr handle = base.m_HandleContainer.Handle;
			Module1.ahmk((global::SoCamera*)(void*)handle, num1);
		}

		public unsafe void SetStereoAdjustment(float adjustment)
		{
			IntPtr handle = base.m_HandleContainer.Handle;
			Module1.ahmi((global::SoCamera*)(void*)handle, adjustment);
		}

		protected internal SoCamera(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		/// <summary>
		/// Adopts an existing native camera. If anything throws before initializeManagedFields is
		/// set, ajvu runs in the finally block and the exception still propagates.
		/// </summary>
		protected internal unsafe SoCamera(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::SoCamera* unmanagedHandle = (global::SoCamera*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				this.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajvu();
				}
			}
		}

		public void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

		public enum StereoModes
		{
			RIGHT_VIEW = 2,
			LEFT_VIEW = 1,
			MONOSCOPIC = 0
		}

		public enum ViewportMappings
		{
			LEAVE_ALONE = 4,
			ADJUST_CAMERA = 3,
			CROP_VIEWPORT_NO_FRAME = 2,
			CROP_VIEWPORT_LINE_FRAME = 1,
			CROP_VIEWPORT_FILL_FRAME = 0
		}
	}
}
