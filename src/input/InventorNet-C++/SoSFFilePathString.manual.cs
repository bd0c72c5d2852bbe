/*
 * Wraps a native single-valued file-path string field and adds no members to SoSFString beyond
 * constructors. The pointer-adopting constructor binds to an existing native field and calls
 * __MCDestruct if that fails.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Windows.Forms;


	public class SoSFFilePathString : SoSFString
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoSFFilePathString(ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoSFFilePathString(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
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
