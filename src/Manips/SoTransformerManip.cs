/*
 * Wraps a native transformer manipulator and forwards locate-highlighting get and set, and knob
 * unsquishing, to NativeMethods on the stored handle. The native side uses an integer flag, so the
 * managed bool is converted in each direction. U1 marshalling marks the bool as one byte at the
 * interop boundary.
 */
namespace CYNOVIA.Inventor.Manips
{
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.GeomBundles;
using CYNOVIA.Inventor.Mathematical;
using CYNOVIA.Inventor.Matrices;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Scene;
using CYNOVIA.Inventor.Sound;

	public class SoTransformerManip : SoTransformManip
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsLocateHighlighting()
		{
			// Any nonzero native value reads as true, not only 1.
			bool result = NativeMethods.SoTransformerManip_IsLocateHighlighting((global::SoTransformerManip*)m_HandleContainer.Handle.ToPointer()) != 0;
			return result;
		}

		public unsafe void SetLocateHighlighting([MarshalAs(UnmanagedType.U1)] bool onOff)
		{
			// true is sent as 1 and false as 0.
			NativeMethods.SoTransformerManip_SetLocateHighlighting((global::SoTransformerManip*)m_HandleContainer.Handle.ToPointer(), onOff ? 1 : 0);
		}

		public unsafe void UnsquishKnobs()
		{
			NativeMethods.SoTransformerManip_UnsquishKnobs((global::SoTransformerManip*)m_HandleContainer.Handle.ToPointer());
		}

		protected internal SoTransformerManip(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal SoTransformerManip(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoTransformerManip* ptr = (global::SoTransformerManip*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				// The existing pointer is stored with false. If anything in this block throws,
				// flag stays false and FinalizeInstance runs.
				SetUnmanagedHandle(unmanagedHandle, false);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					FinalizeInstance();
				}
			}
		}

		public void Dispose()
		{
			// SuppressFinalize stops the garbage collector from calling the finalizer after
			// FinalizeInstance has already run.
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
