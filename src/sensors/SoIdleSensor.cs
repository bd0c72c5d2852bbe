/*
 * Wraps a native idle sensor and adds nothing to its delay-queue base beyond constructors. One
 * constructor adopts an existing native pointer and runs akmb from its finally block if adoption
 * or field setup throws.
 */
namespace CYNOVIA.Inventor.Sensors
{
using CYNOVIA.Inventor;
using System.ComponentModel;
using System;
	public class SoIdleSensor : SoDelayQueueSensor
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}


		protected internal SoIdleSensor(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoIdleSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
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
					akmb();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void aliq()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
