/*
 * Wraps a native alarm sensor derived from SoTimerQueueSensor and adds GetTime. GetTime fetches a
 * pointer to a native SbTime through Module1.agcm and converts it with SbTime.marshall.
 */
namespace CYNOVIA.Inventor.Sensors {
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;

	public class SoAlarmSensor : SoTimerQueueSensor {
		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		/// <summary>
		/// The returned SbTime is built by SbTime.marshall from the native pointer, not read from
		/// any managed field.
		/// </summary>
		public unsafe SbTime GetTime() {
			global::SbTime* unmanaged = Module1.agcm((global::SoAlarmSensor*)m_HandleContainer.Handle.ToPointer());
			IntPtr result = new IntPtr(unmanaged);

			return SbTime.marshall(result);
		}


		protected internal SoAlarmSensor(SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoAlarmSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::SoAlarmSensor*) obj), false);
				InitializeManagedFields();

				constructed = true;
			}
			finally {
				if (!constructed) {
					base.Destroy();
				}
			}
		}
		public new void Destroy() {
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
