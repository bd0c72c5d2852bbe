/*
 * Attaches a data sensor to one field. Attach converts the managed SoField to its native pointer
 * and passes it with the sensor's own pointer to the native attach call, and Detach reverses it.
 * The constructors follow the same pattern as SoDataSensor, falling back to FinalizeSoDataSensor
 * when wrapping a native pointer fails.
 */
namespace CYNOVIA.Inventor.Sensors
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System.Runtime.CompilerServices;
using System;
using System.Security.Permissions;
	public unsafe class SoFieldSensor : SoDataSensor
	{
		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		public void Attach(SoField field) {
			global::SoField* pSoField = (global::SoField*) (void*)SoNetBase.GetUnmanagedHandle(field);
			IntPtr handle = m_HandleContainer.Handle;
			global::Module1.SoFieldSensor_Attach((global::SoFieldSensor*) handle.ToPointer(), pSoField);
		}

		public void Detach() {
			IntPtr handle = m_HandleContainer.Handle;
			global::Module1.SoFieldSensor_Detach((global::SoFieldSensor*) handle.ToPointer());
		}
		protected internal SoFieldSensor(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal SoFieldSensor(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::SoFieldSensor* ptr = (global::SoFieldSensor*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				// The pointer is only retyped and rewrapped, so the address given to
				// SetUnmanagedHandle equals obj.
				SetUnmanagedHandle(obj2, false);
				base.InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizeSoDataSensor();
				}
			}
		}
		public void FinalizeSoFieldSensor()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
