namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Elements;

	/// <summary>
	/// The SoVRMLCylinderSensor class is a sensor that maps pointer motion (e.g., from a 2D locator) into a rotation on an invisible cylinder that is aligned with the Y axis of its local space.
	/// </summary>
	public class SoVRMLCylinderSensor : SoVRMLNode
	{
		/// <summary>
		/// This is an SoSFFloat field.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat diskAngle;

		/// <summary>
		/// This is an SoSFBool field. If true, SoVRMLCylinderSensor generates events . If false, it does not track user input or send outputs events.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool enabled;

		/// <summary>
		/// This is an SoSFFloat field. When maxAngle is greater than minAngle, rotation about the Y-axis is limited to between minAngle and maxAngle.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat maxAngle;

		/// <summary>
		/// This is an SoSFFloat field. When maxAngle is greater than minAngle, rotation about the Y-axis is limited to between minAngle and maxAngle.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat minAngle;

		/// <summary>
		/// This is an SoSFFloat field. May be useful when offset, autoOffset, and minAngle/maxAngle clamping are used together to provide twist-constrained rotations about the Y axis.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat offset;

		/// <summary>
		/// This is an SoSFBool field. If autoOffset is true, offset is set to rotation_t (a copy of the rotation_changed output) whenever the sensor goes from active to inactive.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFBool autoOffset;

		/// <summary>
		/// This is an SoSFString field.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFString description;

		/// <summary>
		/// Wraps seven native fields at byte offsets 244, 280, 316, 352, 388, 424 and 460, each 36
		/// bytes apart. These must match the native node layout. The base fields are set up last.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			IntPtr tempVar;
			IntPtr tempVar2;
			IntPtr tempVar3;
			IntPtr tempVar4;
			IntPtr tempVar5;
			IntPtr tempVar6;
			IntPtr fieldHandle;
			IntPtr obj_this;
			obj_this = m_HandleContainer.Handle;
			fieldHandle = obj_this + 244;
			diskAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempVar = m_HandleContainer.Handle;
			fieldHandle = tempVar + 280;
			enabled = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempVar2 = m_HandleContainer.Handle;
			fieldHandle = tempVar2 + 316;
			maxAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempVar3 = m_HandleContainer.Handle;
			fieldHandle = tempVar3 + 352;
			minAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempVar4 = m_HandleContainer.Handle;
			fieldHandle = tempVar4 + 388;
			offset = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempVar5 = m_HandleContainer.Handle;
			fieldHandle = tempVar5 + 424;
			autoOffset = new CYNOVIA.Inventor.Fields.SoSFBool(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempVar6 = m_HandleContainer.Handle;
			fieldHandle = tempVar6 + 460;
			description = new CYNOVIA.Inventor.Fields.SoSFString(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Sets whether events are being generated for this sensor or not.
		/// </summary>
		public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
		{
			// This is static and takes only the flag, so the setting is not tied to any one sensor
			// instance.
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				int flagValue;
				flagValue = (OnOffFlag == false) ? (0) : (1);
				Module1.afoz(flagValue);
			}
		}

		/// <summary>
		/// Returns whether events are being generated for this sensor or not.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsEventsEnabled()
		{
			bool __result0;
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				int cs_result;
				// Any nonzero native result counts as true.
				cs_result = (Module1.afpa() == 0) ? (0) : (1);
				__result0 = cs_result != 0;
				return __result0;
			}
		}

		/// <summary>
		/// Passes the command to the base; no native pointer is attached here.
		/// </summary>
		protected internal SoVRMLCylinderSensor(SoNetBase.ConstructorCommand c) : base(c)

		{
		}

		/// <summary>
		/// Wraps an existing native sensor. If attaching or initializing fails, the native object
		/// is deleted before the exception leaves.
		/// </summary>
		protected internal SoVRMLCylinderSensor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool proceedFinally = false;
			try
			{
				unsafe
				{
					IntPtr __handleResult0;
					global::SoVRMLCylinderSensor* __ptrResult0;
					__ptrResult0 = (global::SoVRMLCylinderSensor*)obj.ToPointer();
					__handleResult0 = new IntPtr(__ptrResult0);
					SetUnmanagedHandle(__handleResult0, false);
				}

				InitializeManagedFields();
				proceedFinally = true;
			}
			finally
			{
				if (!proceedFinally)
				{
					SoNetBase.DeleteUnmanagedHandle(obj);
					obj = IntPtr.Zero;
				}
			}
		}

		public void Dispose()
		{
			// Finalization is suppressed first; true is the disposingManaged argument.
			GC.SuppressFinalize(this);
			DisposeInternal(true);
		}
	}
}
