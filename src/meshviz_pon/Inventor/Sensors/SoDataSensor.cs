/*
 * Wraps a native data sensor. Each getter and setter reads the native handle held in
 * m_HandleContainer and forwards to the matching Module1 entry point, converting between C# bool
 * or enum values and native integers. The two internal constructors either pass construction to
 * the base or attach to an existing native pointer, then clear the three delete-callback fields.
 * If anything throws before that completes, the finally block releases the half-built object.
 * InvokeDeleteCB runs whichever managed delete callback is stored, and DisposeInternal clears the
 * native delete callback before base disposal.
 */
namespace CYNOVIA.Inventor.Sensors
{
using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
	public unsafe class SoDataSensor : SoDelayQueueSensor
	{
		/// <summary>
		/// Kinds of change that can trigger the sensor. GetTriggerType casts the native integer
		/// straight to this enum, so these values must keep matching the native numbering.
		/// </summary>
		public enum ChangeTypes
		{
			UNSPECIFIED = 0,
			GROUP_ADD_CHILD = 1,
			GROUP_INSERT_CHILD = 2,
			GROUP_REPLACE_CHILD = 3,
			GROUP_REMOVE_CHILD = 4,
			GROUP_REMOVE_ALL_CHILDREN = 5,
			FIELD_MULTIVALUE = 6
		}

		protected SoSensor.SensorCB deleteCB;

		protected SoSensor.SensorUserDataCB deleteUserDataCB;

		protected object deleteUserDataCBData;
		private void ExtraConstructor() {
			deleteCB = null;
			deleteUserDataCB = null;
			deleteUserDataCBData = null;
		}

		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		public ChangeTypes GetTriggerType() {
			IntPtr handle = m_HandleContainer.Handle;
			return (ChangeTypes) global::Module1.SoDataSensor_GetTriggerType((global::SoDataSensor*) handle.ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetTriggerPathFlag() {
			IntPtr handle = m_HandleContainer.Handle;
			// Any nonzero native value reads as true, not only 1.
			return global::Module1.SoDataSensor_GetTriggerPathFlag((global::SoDataSensor*) handle.ToPointer()) != 0;
		}

		public int GetTriggerChildIndex() {
			IntPtr handle = m_HandleContainer.Handle;
			return global::Module1.SoDataSensor_GetTriggerChildIndex((global::SoDataSensor*) handle.ToPointer());
		}

		public int GetTriggerMFieldNumValues() {
			IntPtr handle = m_HandleContainer.Handle;
			return global::Module1.SoDataSensor_GetTriggerMFieldNumValues((global::SoDataSensor*) handle.ToPointer());
		}

		public int GetTriggerMFieldStartIndex() {
			IntPtr handle = m_HandleContainer.Handle;
			return global::Module1.SoDataSensor_GetTriggerMFieldStartIndex((global::SoDataSensor*) handle.ToPointer());
		}
		protected internal SoDataSensor(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool bInit = false;
			try
			{
				ExtraConstructor();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizeSoDelayQueueSensor();
				}
			}
		}

		protected internal SoDataSensor(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::SoDataSensor* ptr = (global::SoDataSensor*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				base.InitializeManagedFields();
				ExtraConstructor();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizeSoDelayQueueSensor();
				}
			}
		}

		protected SoDataSensor() :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		}

		public void SetTriggerPathFlag([MarshalAs(UnmanagedType.U1)] bool flag) {
			// Native code takes an int flag, so true becomes 1 and false becomes 0.
			int flag2 = (flag ? 1 : 0);
			IntPtr handle = m_HandleContainer.Handle;
			global::Module1.SoDataSensor_SetTriggerPathFlag((global::SoDataSensor*) handle.ToPointer(), flag2);
		}

		/// <summary>
		/// At most one callback runs, and deleteCB wins when both are set. An
		/// ObjectDisposedException from the user-data callback is swallowed and the stored data is
		/// dropped, so any later call passes null as the user data.
		/// </summary>
		internal void InvokeDeleteCB() {
			if (deleteCB != null) {
				deleteCB(this);
			} else if (deleteUserDataCB != null) {
				try {
					deleteUserDataCB(this, deleteUserDataCBData);
				} catch (ObjectDisposedException) {
					deleteUserDataCBData = null;
				}
			}
		}

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			// The native delete callback is reset with two zero arguments only while m_hasDispose
			// is false. Base disposal runs in either case.
			if (!m_hasDispose) {
				IntPtr handle = m_HandleContainer.Handle;
				global::Module1.SoDataSensor_SetDeleteCallback((global::SoDataSensor*) handle.ToPointer(), 0, 0);
			}
			base.DisposeInternal(disposingManaged);
		}
		public void FinalizeSoDataSensor()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
