/*
 * Wraps a native label node whose single name field, label, lies 208 bytes into the native object.
 * InitializeManagedFields and the pointer-wrapping constructor both bind label at that offset
 * after the handle is set and before the base fields. A failure while wrapping falls back to
 * FinalizeSoNode.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System.Runtime.CompilerServices;
using System;
using System.Security.Permissions;
	public unsafe class SoLabel : SoNode
	{
		public CYNOVIA.Inventor.Fields.SoSFName label;
		protected new void InitializeManagedFields() {
			IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 208);
			label = new CYNOVIA.Inventor.Fields.SoSFName(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoLabel(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal SoLabel(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::SoLabel* ptr = (global::SoLabel*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				// Repeats the binding from InitializeManagedFields inline, so the offset 208 must
				// be kept the same in both places.
				IntPtr zero = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 208);
				label = new CYNOVIA.Inventor.Fields.SoSFName(zero, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizeSoNode();
				}
			}
		}
		public void FinalizeSoLabel()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
