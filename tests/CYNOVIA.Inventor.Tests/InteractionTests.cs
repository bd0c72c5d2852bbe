/*
 * Drives selection and dragger callbacks through their wrappers without a viewer. A selection node
 * selects, toggles and deselects paths and hands each one to its callbacks. A trackball dragger,
 * grabbed and released by a handle-event action, runs its four callbacks in a set order. Paths
 * come from PathFrom, which sets only a head node.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Actions;
	using CYNOVIA.Inventor.Draggers;
	using CYNOVIA.Inventor.Events;
	using CYNOVIA.Inventor.Nodes;
	using Xunit;

	// Interaction (selection, draggers).
	public class InteractionTests
	{
		/// <summary>
		/// Makes a path whose head is the given node, so two paths built here differ only by their
		/// head.
		/// </summary>
		private static SoPath PathFrom(SoNode head)
		{
			SoPath path = (SoPath)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(64), typeof(SoPath));
			path.SetHead(head);
			return path;
		}

		[Fact]
		public void SelectDeselectAndToggleRunTheSelectionCallbacksWithThePath()
		{
			SoSelection selection = (SoSelection)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoSelection));
			SoPath path = PathFrom(selection), other = PathFrom((SoNode)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoSeparator)));
			List<SoPath> selected = new List<SoPath>(), deselected = new List<SoPath>();
			// The selection callback gets its list as user data; the deselection callback closes
			// over its own list.
			selection.AddSelectionCallback((p, userData) => ((List<SoPath>)userData).Add(p), selected);
			selection.AddDeselectionCallback(p => deselected.Add(p));

			// Selecting the same path twice reports it once. Toggle on a path not yet selected
			// selects it.
			selection.Select(path);
			selection.Select(path);
			selection.Toggle(other);
			Assert.Equal(new[] { path, other }, selected);
			Assert.Equal(2, selection.GetNumSelected());
			// Selection order is kept: other, selected second, sits at index 1.
			Assert.Same(other, selection.GetList()[1]);

			// Toggle on a selected path deselects it and runs the deselection callback.
			// Deselect(0) then removes the one path left, other, which empties the list.
			selection.Toggle(path);
			Assert.False(selection.IsSelected(path));
			selection.Deselect(0);
			Assert.Equal(new[] { path, other }, deselected);
			Assert.Empty(selection.GetList());
		}

		[Fact]
		public void ADragRunsTheDraggersStartMotionValueChangedAndFinishCallbacksInOrder()
		{
			SoTrackballDragger dragger = (SoTrackballDragger)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoTrackballDragger));
			SoHandleEventAction action = (SoHandleEventAction)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoHandleEventAction));
			List<string> calls = new List<string>();
			dragger.AddStartCallback(d => calls.Add("start"));
			// The motion callback takes its user data first, unlike the finish callback, which
			// takes it second.
			dragger.AddMotionCallback((userData, d) => calls.Add((string)userData), "motion");
			dragger.AddValueChangedCallback(d => calls.Add("valueChanged"));
			dragger.AddFinishCallback((d, userData) => calls.Add((string)userData), "finish");

			// The sequence is an event, a grab, an event while grabbed, then release. Across it
			// each callback fires once, and the expected list fixes their order.
			action.SetEvent((SoEvent)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(64), typeof(SoEvent)));
			action.SetGrabber(dragger);
			action.SetEvent((SoEvent)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(64), typeof(SoEvent)));
			action.ReleaseGrabber();
			Assert.Equal(new[] { "start", "motion", "valueChanged", "finish" }, calls);
		}

		[Fact]
		public void ATranslate1DraggersTranslationKeepsItsValue()
		{
			SoTranslate1Dragger dragger = Scenes.Wrap<SoTranslate1Dragger>();
			// The translation keeps the vector that was set, so y reads back as 2.
			dragger.translation.SetValue(1, 2, 3);
			Assert.Equal(2f, dragger.translation.GetValue().y);
		}
	}
}
