/*
 * Sits between SoField and single-value field types such as SoSFBool, adding no members beyond
 * constructors that pass the command through or wrap an existing native pointer.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;

	public class SoSField : SoField
	{

		new protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoSField( SoNetBase.ConstructorCommand c ) : base ( c )
		{
		}

		protected internal unsafe SoSField(IntPtr obj, SoNetBase.ConstructorCommand c) : base ( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			SetUnmanagedHandle(new IntPtr((global::SoSField*)obj.ToPointer()),false);
			InitializeManagedFields();
		}

	}
}
