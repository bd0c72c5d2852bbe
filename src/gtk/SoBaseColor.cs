/*
 * Exposes a native node through one public multi-valued colour field, rgb, located at handle +
 * 208. Both InitializeManagedFields and the pointer constructor build that wrapper themselves and
 * then run the base SoNode setup. If anything in the pointer constructor throws, its finally block
 * calls ajvu. ReleaseBaseColor suppresses finalization and then calls Dispose(false).
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
	public class SoBaseColor : SoNode
	{
		public SoMFColor rgb;
		protected unsafe void InitializeManagedFields()
		{
			nint num = m_HandleContainer.Handle;
			rgb = new SoMFColor(new IntPtr(unchecked((void*)((nint)((IntPtr)num).ToPointer() + 208))), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal SoBaseColor(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoBaseColor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
				SetUnmanagedHandle(unmanagedHandle, false);
				nint num = m_HandleContainer.Handle;
				rgb = new SoMFColor(new IntPtr(unchecked((void*)((nint)((IntPtr)num).ToPointer() + 208))), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.ajvu();
				}
			}
		}
		public void ReleaseBaseColor()
		{
			GC.SuppressFinalize(this);
			Dispose(false);
		}
	}
}
