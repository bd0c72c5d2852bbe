/*
 * Checks three things through the wrappers. Node sensors fire on idle processing after their node
 * is touched. Engine fields keep values and connect to an engine output. An event callback node
 * that grabs a handle-event action runs callbacks by event type. Sensors come from a nested
 * subclass that counts its runs. The sensor tests depend on the idle queue that SoWin.DoIdleTasks
 * drains, so each Touch must come before the drain that counts it.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Actions;
	using CYNOVIA.Inventor.Engines;
	using CYNOVIA.Inventor.Events;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Sensors;
	using CYNOVIA.Inventor.Win;
	using Xunit;

	// Engines, sensors and events.
	public class EventsTests
	{
		// a node sensor whose callback the caller sets, as a subclass sets SoSensor's callback
		private class NodeSensor : SoNodeSensor
		{
			/// <summary>
			/// Counts the runs of whichever callback was set; the tests read it after idle
			/// processing.
			/// </summary>
			internal int Runs;

			/// <summary>
			/// The flag picks one of the two inherited callback fields. The user-data callback
			/// counts and then throws ObjectDisposedException; the plain callback only counts.
			/// </summary>
			internal NodeSensor(bool userDataCallbackDisposed) : base(Marshal.AllocHGlobal(64), ConstructorCommand.CreateFromInstance)
			{
				if (userDataCallbackDisposed)
					sensorUserDataCB = (sensor, userData) => { Runs++; throw new ObjectDisposedException("userData"); };
				else
					sensorCB = sensor => Runs++;
			}
		}

		[Fact]
		public void SensorAttachedToATouchedNodeRunsOnceOnIdleProcessingAndADeletedOneDoesNot()
		{
			SoSeparator root = Scenes.ReadRoot();
			// Both sensors watch the same root, so one Touch reaches both. The second is disposed
			// before the queue is drained, and it ends with no run.
			NodeSensor sensor = new NodeSensor(false), deleted = new NodeSensor(false);
			sensor.Attach(root);
			deleted.Attach(root);

			root.Touch();
			deleted.Dispose();
			Assert.Equal(0, sensor.Runs);
			// Draining twice still gives one run, because a single Touch queues one notification,
			// not one per drain.
			SoWin.DoIdleTasks();
			SoWin.DoIdleTasks();
			Assert.Equal(1, sensor.Runs);
			Assert.Equal(0, deleted.Runs);

			// After Detach, a further Touch and drain leave the count at 1.
			sensor.Detach();
			root.Touch();
			SoWin.DoIdleTasks();
			Assert.Equal(1, sensor.Runs);
		}

		[Fact]
		public void UserDataCallbackThatThrowsObjectDisposedIsDropped()
		{
			SoSeparator root = Scenes.ReadRoot();
			NodeSensor sensor = new NodeSensor(true);
			sensor.Attach(root);
			// Two touch-and-drain rounds give only one run. The callback that threw
			// ObjectDisposedException is dropped after its first call, so the second round finds
			// nothing to call.
			for (int i = 0; i < 2; i++)
			{
				root.Touch();
				SoWin.DoIdleTasks();
			}
			Assert.Equal(1, sensor.Runs);
		}

		[Fact]
		public void EngineInputKeepsItsValueAndAFieldConnectedFromItsOutputReadsTheConnection()
		{
			SoComposeVec2f engine = (SoComposeVec2f)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoComposeVec2f));
			SoComposeVec2f other = (SoComposeVec2f)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoComposeVec2f));
			engine.x.Set1Value(0, 2.5f);
			Assert.Equal(0, engine.x.Find(2.5f));

			Assert.True(other.y.ConnectFrom(engine.vector));
			Assert.True(other.y.IsConnectedFromEngine());
			Assert.False(other.y.IsConnectedFromField());
			Assert.Equal(1, other.y.GetNumConnections());
			// Disconnecting from the same output removes the single connection, so IsConnected
			// turns false.
			other.y.Disconnect(engine.vector);
			Assert.False(other.y.IsConnected());
		}

		[Fact]
		public void AnEventCallbackNodeThatGrabsTheEventsRunsTheCallbacksOfTheEventsTypeOnly()
		{
			SoEventCallback node = (SoEventCallback)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoEventCallback));
			SoHandleEventAction action = (SoHandleEventAction)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoHandleEventAction));
			SoLocation2Event location = (SoLocation2Event)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoLocation2Event));
			List<string> calls = new List<string>();
			node.AddEventCallback(typeof(SoKeyboardEvent), n => calls.Add("keyboard"));
			// The location callback records its user data, so calls shows which callback ran.
			node.AddEventCallback(typeof(SoLocation2Event), (n, userData) => calls.Add((string)userData), "location");

			// With the node as grabber, the location event reaches it and runs only the location
			// callback; the keyboard callback stays silent.
			action.SetGrabber(node);
			action.SetEvent(location);
			Assert.Equal(new[] { "location" }, calls);
		}
	}
}
