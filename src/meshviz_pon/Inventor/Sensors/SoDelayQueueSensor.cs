/*
 * Exposes a native delay-queue sensor's priority through calls on the handle in m_HandleContainer.
 * It also supplies the constructors and failed-construction cleanup that SoDataSensor builds on.
 * GetDefaultPriority returns the constant 100 without calling native code.
 */
namespace CYNOVIA.Inventor.Sensors
{
using System.Runtime.CompilerServices;
using System;
using System.Security.Permissions;
	public unsafe class SoDelayQueueSensor : SoSensor
	{
		protected override void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		public static uint GetDefaultPriority() {
			object constructorMutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			return 100u;
		}
		protected internal SoDelayQueueSensor(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Wraps an existing native object instead of creating one. The argument c is not used, and
		/// the base is always given DontCreateInstance. If anything throws before bInit is set,
		/// FinalizeSoSensor suppresses finalization and releases the partial object.
		/// </summary>
		protected internal SoDelayQueueSensor(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::SoDelayQueueSensor* ptr = (global::SoDelayQueueSensor*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				base.InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizeSoSensor();
				}
			}
		}

		protected SoDelayQueueSensor() :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		}

		public uint GetPriority() {
			IntPtr handle = m_HandleContainer.Handle;
			return global::Module1.SoDelayQueueSensor_GetPriority((global::SoDelayQueueSensor*) handle.ToPointer());
		}

		public void SetPriority(uint pri) {
			IntPtr handle = m_HandleContainer.Handle;
			global::Module1.SoDelayQueueSensor_SetPriority((global::SoDelayQueueSensor*) handle.ToPointer(), pri);
		}
		public void FinalizeSoDelayQueueSensor()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
