// Stand-in for the native toolkit (not rebuilt here; see the README): sensors, draggers, selection and errors.
// It keeps what it is given and calls the managed side back where the toolkit would: a data sensor attached to
// an object that is touched is scheduled, and idle processing runs the scheduled sensors' callbacks.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
	private static readonly List<IntPtr> s_scheduledSensors = new List<IntPtr>();

	// sensors attached to a node, field or path: kept under "attachedTo"
	internal static void agdk(SoNodeSensor* sensor, SoNode* node)
	{
		Keep(sensor, "attachedTo", (IntPtr)node);
	}

	internal static void agdl(SoNodeSensor* sensor)
	{
		Keep(sensor, "attachedTo", IntPtr.Zero);
	}

	internal static void SoFieldSensor_Attach(SoFieldSensor* sensor, SoField* field)
	{
		Keep(sensor, "attachedTo", (IntPtr)field);
	}

	internal static void SoFieldSensor_Detach(SoFieldSensor* sensor)
	{
		Keep(sensor, "attachedTo", IntPtr.Zero);
	}

	internal static void SoPathSensorAttach(SoPathSensor* sensor, SoPath* path)
	{
		Keep(sensor, "attachedTo", (IntPtr)path);
	}

	internal static void SoPathSensorDetach(SoPathSensor* sensor)
	{
		Keep(sensor, "attachedTo", IntPtr.Zero);
	}

	// a change of an object schedules the data sensors attached to it (once until idle processing runs them)
	private static void ScheduleSensorsOf(void* obj)
	{
		foreach (CYNOVIA.Inventor.SoNetBase o in CYNOVIA.Inventor.PanObjectManager.GetManagedObjects())
		{
			IntPtr sensor = o is CYNOVIA.Inventor.Sensors.SoDataSensor ? o.UnmanagedHandle : IntPtr.Zero;
			if (sensor != IntPtr.Zero && Kept<IntPtr>(sensor.ToPointer(), "attachedTo") == (IntPtr)obj)
				lock (s_scheduledSensors)
					if (!s_scheduledSensors.Contains(sensor))
						s_scheduledSensors.Add(sensor);
		}
	}

	// idle processing: runs the callback of each scheduled sensor that still has its managed wrapper
	internal static void SoWin_DoIdleTasks()
	{
		IntPtr[] due;
		lock (s_scheduledSensors)
		{
			due = s_scheduledSensors.ToArray();
			s_scheduledSensors.Clear();
		}
		foreach (IntPtr sensor in due)
			(CYNOVIA.Inventor.PanObjectManager.LookupManagedObject(sensor) as CYNOVIA.Inventor.Sensors.SoSensor)?.InvokeSensorCB();
	}
}
