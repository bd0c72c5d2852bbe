// Stand-in for the native toolkit (not rebuilt here; see the README): sensors, draggers, selection and errors.
// It keeps what it is given and calls the managed side back where the toolkit would: a data sensor attached to
// an object that is touched is scheduled, and idle processing runs the scheduled sensors' callbacks.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
	// data sensor -> the node, field or path it is attached to; sensors scheduled for idle processing
	private static readonly Dictionary<IntPtr, IntPtr> s_attachedSensors = new Dictionary<IntPtr, IntPtr>();
	private static readonly List<IntPtr> s_scheduledSensors = new List<IntPtr>();

	private static void AttachSensor(void* sensor, void* to)
	{
		lock (s_scheduledSensors)
		{
			if (to == null)
				s_attachedSensors.Remove((IntPtr)sensor);
			else
				s_attachedSensors[(IntPtr)sensor] = (IntPtr)to;
		}
	}

	internal static void agdk(SoNodeSensor* sensor, SoNode* node)
	{
		AttachSensor(sensor, node);
	}

	internal static void agdl(SoNodeSensor* sensor)
	{
		AttachSensor(sensor, null);
	}

	internal static void SoFieldSensor_Attach(SoFieldSensor* sensor, SoField* field)
	{
		AttachSensor(sensor, field);
	}

	internal static void SoFieldSensor_Detach(SoFieldSensor* sensor)
	{
		AttachSensor(sensor, null);
	}

	internal static void SoPathSensorAttach(SoPathSensor* sensor, SoPath* path)
	{
		AttachSensor(sensor, path);
	}

	internal static void SoPathSensorDetach(SoPathSensor* sensor)
	{
		AttachSensor(sensor, null);
	}

	// a change of an object schedules the data sensors attached to it (once until idle processing runs them)
	internal static void ScheduleSensorsOf(void* obj)
	{
		lock (s_scheduledSensors)
			foreach (KeyValuePair<IntPtr, IntPtr> a in s_attachedSensors)
				if (a.Value == (IntPtr)obj && !s_scheduledSensors.Contains(a.Key))
					s_scheduledSensors.Add(a.Key);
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
			((CYNOVIA.Inventor.Sensors.SoSensor)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(sensor, typeof(CYNOVIA.Inventor.Sensors.SoSensor))).InvokeSensorCB();
	}
}

internal unsafe partial class Module1
{
	// SbString: a native string object that keeps its characters
	internal static sbyte* SbStringGetString(void* s)
	{
		return KeptString(s, "string");
	}

	internal static void* SoErrorGetDebugString(SoError* error)
	{
		return KeptPtr(error, "debugString");
	}

	// an error posted where the toolkit posts one (e.g. SoInput::openFile of a file that does not open: a read
	// error): a native error object that keeps its message, handed to the handler of its class
	internal static void PostReadError(string message)
	{
		void* error = NewObject(), debugString = NewObject();
		Keep(debugString, "string", message);
		Keep(error, "debugString", (IntPtr)debugString);
		CYNOVIA.Inventor.Errors.SoReadError.InvokeHandlerCallback((CYNOVIA.Inventor.Errors.SoError)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((IntPtr)error, typeof(CYNOVIA.Inventor.Errors.SoReadError)));
	}
}

// engines: a field connected from an engine output, another field or a VRML interpolator output keeps its
// connections (source, kind) and hands them back
internal unsafe partial class Module1
{
	private static List<KeyValuePair<IntPtr, string>> Connections(void* field)
	{
		List<KeyValuePair<IntPtr, string>> c = Kept<List<KeyValuePair<IntPtr, string>>>(field, "Connections");
		if (c == null)
			Keep(field, "Connections", c = new List<KeyValuePair<IntPtr, string>>());
		return c;
	}

	private static int Connect(void* field, void* from, string kind, bool append)
	{
		if (from == null)
			return 0;
		if (!append)
			Connections(field).Clear();
		Connections(field).Add(new KeyValuePair<IntPtr, string>((IntPtr)from, kind));
		return 1;
	}

	private static void Disconnect(void* field, void* from)
	{
		Connections(field).RemoveAll(c => from == null || c.Key == (IntPtr)from);
	}

	private static int IsConnectedFrom(void* field, string kind)
	{
		return Connections(field).Exists(c => kind == null || c.Value == kind) ? 1 : 0;
	}

	internal static int SoField_connectFrom(global::SoField* p0, global::SoField* p1) { return Connect(p0, p1, "Field", false); }
	internal static int SoField_connectFrom(global::SoField* p0, global::SoVRMLInterpOutput* p1) { return Connect(p0, p1, "VRMLInterp", false); }
	internal static int SoField_connectFrom(global::SoField* p0, global::SoEngineOutput* p1) { return Connect(p0, p1, "Engine", false); }
	internal static int SoField_appendConnection(global::SoField* p0, global::SoField* p1) { return Connect(p0, p1, "Field", true); }
	internal static int SoField_appendConnection(global::SoField* p0, global::SoVRMLInterpOutput* p1) { return Connect(p0, p1, "VRMLInterp", true); }
	internal static int SoField_appendConnection(global::SoField* p0, global::SoEngineOutput* p1) { return Connect(p0, p1, "Engine", true); }
	internal static void SoField_disconnect(global::SoField* p0, global::SoField* p1) { Disconnect(p0, p1); }
	internal static void SoField_disconnect(global::SoField* p0, global::SoVRMLInterpOutput* p1) { Disconnect(p0, p1); }
	internal static void SoField_disconnect(global::SoField* p0, global::SoEngineOutput* p1) { Disconnect(p0, p1); }
	internal static void SoField_disconnect(global::SoField* p0) { Disconnect(p0, null); }
	internal static int SoField_getNumConnections(global::SoField* p0) { return Connections(p0).Count; }
	internal static int SoField_isConnected(global::SoField* p0) { return IsConnectedFrom(p0, null); }
	internal static int SoField_isConnectedFromEngine(global::SoField* p0) { return IsConnectedFrom(p0, "Engine"); }
	internal static int SoField_isConnectedFromField(global::SoField* p0) { return IsConnectedFrom(p0, "Field"); }
	internal static int SoField_isConnectedFromVRMLInterp(global::SoField* p0) { return IsConnectedFrom(p0, "VRMLInterp"); }
}

// events: the modifier keys and button set on an event are kept for it and handed back
internal unsafe partial class Module1
{
	internal static void SoEvent_SetShiftDown(IntPtr e, int isDown) { Keep((void*)e, "ShiftDown", isDown); }
	internal static void SoEvent_SetCtrlDown(IntPtr e, int isDown) { Keep((void*)e, "CtrlDown", isDown); }
	internal static void SoEvent_SetAltDown(IntPtr e, int isDown) { Keep((void*)e, "AltDown", isDown); }
	internal static void SoEvent_SetButton1Down(IntPtr e, int isDown) { Keep((void*)e, "Button1Down", isDown); }
	internal static int SoEvent_WasShiftDown(IntPtr e) { return Kept<int>((void*)e, "ShiftDown"); }
	internal static int SoEvent_WasCtrlDown(IntPtr e) { return Kept<int>((void*)e, "CtrlDown"); }
	internal static int SoEvent_WasAltDown(IntPtr e) { return Kept<int>((void*)e, "AltDown"); }
	internal static int SoEvent_WasButton1Down(IntPtr e) { return Kept<int>((void*)e, "Button1Down"); }
}
