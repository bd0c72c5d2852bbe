/*
 * Adds ReplaceNode and ReplaceManip to the spot light wrapper. Both pass a path, and for
 * ReplaceManip a replacement spot light, to the native side and return true on a nonzero result.
 * The class binds no fields of its own and reuses those of SoSpotLight.
 */
namespace CYNOVIA.Inventor.Manips
{
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Nodes;
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;
	public class SoSpotLightManip : SoSpotLight
	{
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// U1 marshals the bool as one byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceNode(SoPath p)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(p);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			int num = Module1.ahlg((global::SoSpotLightManip*)((void*)intPtr), (global::SoPath*)((void*)unmanagedHandle));
			return num != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceManip(SoPath p, SoSpotLight newOne)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(p);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(newOne);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			int num = Module1.ahlh((global::SoSpotLightManip*)((void*)intPtr), (global::SoPath*)((void*)unmanagedHandle), (global::SoSpotLight*)((void*)unmanagedHandle2));
			return num != 0;
		}

		protected internal SoSpotLightManip(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected unsafe internal SoSpotLightManip(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::SoSpotLightManip*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				// Calls SoSpotLight's InitializeManagedFields directly, binding the four spot
				// light fields.
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// On failure this uses FinalizeSpotLight, which suppresses the finalizer and
					// calls FinalizeFailedConstruction.
					this.FinalizeSpotLight();
				}
			}
		}

		public void FinalizeSpotLightManip()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
