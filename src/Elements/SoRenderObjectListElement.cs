/*
 * Wraps a native render-object-list state element and adds no fields or methods of its own. Its
 * managed side is only the constructors and the base field initialization.
 */
namespace CYNOVIA.Inventor.Elements
{
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;
using System.ComponentModel;
using System;
	public class SoRenderObjectListElement : SoReplacedElement
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		protected internal SoRenderObjectListElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoRenderObjectListElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The flag turns true only after handle adoption and field setup both succeed.
			// Otherwise akbj runs in the finally block and the exception propagates.
			bool flag = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					akbj();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void alim()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
