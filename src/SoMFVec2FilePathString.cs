/*
 * Multi-value field type that adds nothing to SoMFVec2String but its own constructors, so editing,
 * indexing and comparison all come from the base class.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
	public class SoMFVec2FilePathString : SoMFVec2String
	{
		protected internal unsafe SoMFVec2FilePathString(ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoMFVec2FilePathString(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			base.InitializeManagedFields();
		}

		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
	}
}
