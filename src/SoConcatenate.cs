/*
 * Wraps a native concatenate engine. It defines no fields of its own, so both constructors only
 * create or attach the native object and leave field setup to SoEngine.
 */
namespace CYNOVIA.Inventor.Engines
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor.Fields;
	public class SoConcatenate : SoEngine
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal unsafe SoConcatenate(ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoConcatenate(IntPtr obj, ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			base.InitializeManagedFields();
		}
	}
}
