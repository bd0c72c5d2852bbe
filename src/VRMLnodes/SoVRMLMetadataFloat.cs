/*
 * Wraps a native VRML float metadata node and exposes its multi-valued float field as a managed
 * view at byte offset 428 from the native handle.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;
using System.ComponentModel;
using System;
	public class SoVRMLMetadataFloat : SoVRMLMetadataObject
	{
		public SoMFFloat value;
		protected unsafe void InitializeManagedFields()
		{
			IntPtr handle = m_HandleContainer.Handle;
			value = new SoMFFloat(new IntPtr(((byte*)handle.ToPointer() + 428)), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoVRMLMetadataFloat(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoVRMLMetadataFloat(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// The field setup is repeated inline rather than calling InitializeManagedFields,
				// so both places must keep offset 428 and the SoMFFloat type in step. If any step
				// throws, the flag stays false and akea runs in the finally block.
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				IntPtr fieldPtr = default(IntPtr);
				IntPtr handle = m_HandleContainer.Handle;
				fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 428));
				value = new SoMFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					akea();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void alio()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
