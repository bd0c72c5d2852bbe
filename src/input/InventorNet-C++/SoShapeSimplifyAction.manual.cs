/*
 * Wraps a native shape simplify action as an SoSimplifyAction subclass with no members of its own.
 * Its pointer-adopting constructor binds to an existing native action, ignores c, and calls
 * __MCDestruct if initialization throws.
 */
using System;
using System.Windows.Forms;

using CYNOVIA.Inventor.Simplifier;

namespace CYNOVIA.Inventor.Actions
{
	public  class SoShapeSimplifyAction : SoSimplifyAction
	{

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoShapeSimplifyAction(ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoShapeSimplifyAction(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
				base.InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success)
				{
					__MCDestruct();
				}
			}
		}
	}
}
