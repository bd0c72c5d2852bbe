// Stand-in for the native toolkit (not rebuilt here; see the README): sensors, draggers, selection, projectors,
// event tests and errors.
// It keeps what it is given and calls the managed side back where the toolkit would: a data sensor attached to
// an object that is touched is scheduled, and idle processing runs the scheduled sensors' callbacks and redraws.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
	// data sensor -> the node, field or path it is attached to; sensors scheduled for idle processing
	private static readonly Dictionary<IntPtr, IntPtr> s_attachedSensors = new Dictionary<IntPtr, IntPtr>();
	private static readonly List<IntPtr> s_scheduledSensors = new List<IntPtr>();

	// a press (state DOWN, 1) or release (UP, 0) of a key or button: the one that the event keeps, or ANY (0)
	private static int EventIs(void* e, string which, int asked, int state)
	{
		return (asked == 0 || KeptValue<int>(e, which) == asked) && KeptValue<int>(e, "State") == state ? 1 : 0;
	}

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
	// a touched object schedules the sensors attached to it
	internal static void touch(SoBase* obj)
	{
		Keep(obj, "touched", Kept<int>(obj, "touched") + 1);
		ScheduleSensorsOf(obj);
	}

	internal static void ScheduleSensorsOf(void* obj)
	{
		lock (s_scheduledSensors)
			foreach (KeyValuePair<IntPtr, IntPtr> a in s_attachedSensors)
				if (a.Value == (IntPtr)obj && !s_scheduledSensors.Contains(a.Key))
					s_scheduledSensors.Add(a.Key);
	}

	// a scheduled redraw (a render area's or a scene manager's) waits with the sensors until idle processing runs it once
	internal static void ScheduleRedraw(void* obj, Action redraw)
	{
		Keep(obj, "redraw", redraw);
		lock (s_scheduledSensors)
			if (!s_scheduledSensors.Contains((IntPtr)obj))
				s_scheduledSensors.Add((IntPtr)obj);
	}

	// idle processing: runs the callback of each scheduled sensor that still has its managed wrapper (a collision
	// manager's own sensor runs its check)
	internal static void SoWin_DoIdleTasks()
	{
		IntPtr[] due;
		lock (s_scheduledSensors)
		{
			due = s_scheduledSensors.ToArray();
			s_scheduledSensors.Clear();
		}
		foreach (IntPtr sensor in due)
			if (Kept<IntPtr>((void*)sensor, "collisionManager") != IntPtr.Zero)
				CheckCollisions(KeptPtr((void*)sensor, "collisionManager"));
			else if (Kept<Action>((void*)sensor, "redraw") != null)
				Kept<Action>((void*)sensor, "redraw")();
			else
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
		return KeptNew<List<KeyValuePair<IntPtr, string>>>(field, "Connections");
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

// selection: the selected paths are kept in order; selecting or deselecting one calls the selection node's
// selection or deselection callbacks with it; the list is handed out as an SbPList (length, then the entries)
internal unsafe partial class Module1
{
	private static List<IntPtr> Selected(void* selection)
	{
		return KeptNew<List<IntPtr>>(selection, "Selected");
	}

	private static bool SamePath(IntPtr a, IntPtr b)
	{
		PathEntries x = Path((void*)a), y = Path((void*)b);
		return a == b || x.Nodes.Count > 0 && System.Linq.Enumerable.SequenceEqual(x.Nodes, y.Nodes) && System.Linq.Enumerable.SequenceEqual(x.Indices, y.Indices);
	}

	private static CYNOVIA.Inventor.Nodes.SoSelection SelectionOf(void* selection)
	{
		return (CYNOVIA.Inventor.Nodes.SoSelection)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((IntPtr)selection, typeof(CYNOVIA.Inventor.Nodes.SoSelection));
	}

	private static CYNOVIA.Inventor.SoPath PathOf(IntPtr path)
	{
		return (CYNOVIA.Inventor.SoPath)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(path, typeof(CYNOVIA.Inventor.SoPath));
	}

	internal static void SoSelection_Select(global::SoSelection* p0, global::SoPath* p1)
	{
		if (p1 == null || SoSelection_IsSelected(p0, p1) != 0)
			return;
		Selected(p0).Add((IntPtr)p1);
		SelectionOf(p0).InvokeSelectionCallbacks(PathOf((IntPtr)p1));
	}

	// selecting a node selects the path from the selection node to it
	internal static void SoSelection_Select(global::SoSelection* p0, global::SoNode* p1)
	{
		if (p1 == null || SoSelection_IsSelected(p0, p1) != 0)
			return;
		void* path = NewObject();
		PathAdd(path, (IntPtr)p0, -1);
		PathAdd(path, (IntPtr)p1, -1);
		SoSelection_Select(p0, (global::SoPath*)path);
	}

	internal static void SoSelection_Deselect(global::SoSelection* p0, int p1)
	{
		List<IntPtr> s = Selected(p0);
		if (p1 < 0 || p1 >= s.Count)
			return;
		IntPtr path = s[p1];
		s.RemoveAt(p1);
		SelectionOf(p0).InvokeDeselectionCallbacks(PathOf(path));
	}

	internal static void SoSelection_Deselect(global::SoSelection* p0, global::SoPath* p1)
	{
		SoSelection_Deselect(p0, Selected(p0).FindIndex(p => SamePath(p, (IntPtr)p1)));
	}

	// a node is selected when a selected path ends in it
	internal static void SoSelection_Deselect(global::SoSelection* p0, global::SoNode* p1)
	{
		List<IntPtr> s = Selected(p0);
		for (int i = s.Count - 1; i >= 0; i--)
			if (Path((void*)s[i]).Nodes.Count > 0 && Path((void*)s[i]).Nodes[Path((void*)s[i]).Nodes.Count - 1] == (IntPtr)p1)
				SoSelection_Deselect(p0, i);
	}

	internal static void SoSelection_DeselectAll(global::SoSelection* p0)
	{
		while (Selected(p0).Count > 0)
			SoSelection_Deselect(p0, Selected(p0).Count - 1);
	}

	internal static void SoSelection_Toggle(global::SoSelection* p0, global::SoPath* p1)
	{
		if (SoSelection_IsSelected(p0, p1) != 0)
			SoSelection_Deselect(p0, p1);
		else
			SoSelection_Select(p0, p1);
	}

	internal static void SoSelection_Toggle(global::SoSelection* p0, global::SoNode* p1)
	{
		if (SoSelection_IsSelected(p0, p1) != 0)
			SoSelection_Deselect(p0, p1);
		else
			SoSelection_Select(p0, p1);
	}

	internal static int SoSelection_IsSelected(global::SoSelection* p0, global::SoPath* p1)
	{
		return Selected(p0).Exists(p => SamePath(p, (IntPtr)p1)) ? 1 : 0;
	}

	internal static int SoSelection_IsSelected(global::SoSelection* p0, global::SoNode* p1)
	{
		return Selected(p0).Exists(p => Path((void*)p).Nodes.Count > 0 && Path((void*)p).Nodes[Path((void*)p).Nodes.Count - 1] == (IntPtr)p1) ? 1 : 0;
	}

	internal static int SoSelection_GetNumSelected(global::SoSelection* p0)
	{
		return Selected(p0).Count;
	}

	internal static void* SoSelection_GetList(global::SoSelection* p0)
	{
		return KeptPList(p0, "Selected");
	}

	internal static int SbPList_getLength(void* p0)
	{
		return p0 == null ? 0 : *(int*)p0;
	}

	internal static void** SbPList_get(void* p0, int p1)
	{
		return (void**)((byte*)p0 + 8) + p1;
	}
}

// draggers: each keeps its start, motion, value-changed and finish callbacks (trampoline and user data); a handle
// event action that grabs a dragger starts its drag, each event handed to the action while it grabs moves it
// (motion, then value changed), and releasing the grabber finishes the drag; an event callback node that grabs
// the events is handed each event (its callbacks for the event's type run)
internal unsafe partial class Module1
{
	internal static void SoDragger_addStartCallback(SoDragger* dragger, void* callback, void* userData) { Keep(dragger, "startCallback", new[] { (IntPtr)callback, (IntPtr)userData }); }
	internal static void SoDragger_addMotionCallback(SoDragger* dragger, void* callback, void* userData) { Keep(dragger, "motionCallback", new[] { (IntPtr)callback, (IntPtr)userData }); }
	internal static void SoDragger_addValueChangedCallback(SoDragger* dragger, void* callback, void* userData) { Keep(dragger, "valueChangedCallback", new[] { (IntPtr)callback, (IntPtr)userData }); }
	internal static void SoDragger_addFinishCallback(SoDragger* dragger, void* callback, void* userData) { Keep(dragger, "finishCallback", new[] { (IntPtr)callback, (IntPtr)userData }); }

	private static void DraggerCallback(void* dragger, string kind)
	{
		IntPtr[] cb = Kept<IntPtr[]>(dragger, kind + "Callback");
		if (cb != null)
			((delegate*<void*, SoDragger*, void>)cb[0])((void*)cb[1], (SoDragger*)dragger);
	}

	internal static void SoHandleEventAction_setGrabber_PSO_NODE_(SoHandleEventAction* action, SoNode* node)
	{
		Keep(action, "Grabber_PSO_NODE_", (IntPtr)node);
		DraggerCallback(node, "start");
	}

	internal static void SoHandleEventAction_setEvent_SO_EVENT(SoHandleEventAction* action, SoEvent* e)
	{
		Keep(action, "Event_SO_EVENT", (IntPtr)e);
		void* grabber = KeptPtr(action, "Grabber_PSO_NODE_");
		if (grabber == null)
			return;
		EventCallbackHandle(grabber, e);
		DraggerCallback(grabber, "motion");
		DraggerCallback(grabber, "valueChanged");
	}

	internal static void SoHandleEventAction_releaseGrabber_(SoHandleEventAction* action)
	{
		void* grabber = KeptPtr(action, "Grabber_PSO_NODE_");
		Keep(action, "Grabber_PSO_NODE_", IntPtr.Zero);
		DraggerCallback(grabber, "finish");
	}
}

// projectors: a cylinder projector hands back the orientation and side it keeps
internal unsafe partial class Module1
{
	internal static int IsOrientToEye(global::SbCylinderProjector* p0) { return Kept<int>(p0, "OrientToEye"); }
	internal static int IsFront(global::SbCylinderProjector* p0) { return Kept<int>(p0, "Front"); }
}

// event callback nodes: each keeps the event types it has callbacks for and the user data of its trampoline
internal unsafe partial class Module1
{
	private static List<string> EventTypes(void* node)
	{
		return KeptNew<List<string>>(node, "EventTypes");
	}

	internal static void SoEventCallback_AddEventCallback(SoEventCallback* node, sbyte* typeName, void* userData)
	{
		EventTypes(node).Add(new string(typeName));
		Keep(node, "EventCallback.userData", (IntPtr)userData);
	}

	internal static void SoEventCallback_RemoveEventCallback(SoEventCallback* node, sbyte* typeName, void* userData)
	{
		EventTypes(node).Remove(new string(typeName));
	}

	internal static SoEvent* SoEventCallback_getEvent(SoEventCallback* node)
	{
		return (SoEvent*)KeptPtr(node, "Event");
	}

	private static void EventCallbackHandle(void* node, SoEvent* e)
	{
		if (EventTypes(node).Count == 0)
			return;
		Keep(node, "Event", (IntPtr)e);
		CYNOVIA.Inventor.Module1.marshal_cb_event_callback(KeptPtr(node, "EventCallback.userData"), (SoEventCallback*)node);
	}
}
