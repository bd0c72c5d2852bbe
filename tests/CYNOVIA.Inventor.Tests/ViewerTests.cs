/*
 * Builds WinForms render areas, viewers and a material editor directly and checks their callbacks.
 * It covers the post-render callback and the kept scene graph, a scheduled redraw drained by idle
 * processing, and viewer start and finish callbacks. It also covers the material editor's changed
 * callback. Viewers are disposed at the end of their tests.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System.IO;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Win;
	using CYNOVIA.Inventor.Win.Viewers;
	using Xunit;

	// WinForms render areas, viewers and editors.
	public class ViewerTests
	{
		[Fact]
		public void RenderAreaRunsItsPostRenderCallbackOnRenderAndKeepsItsScene()
		{
			SoWinRenderArea area = new SoWinRenderArea(null, "area");
			SoSeparator root = Scenes.ReadRoot();
			area.SetSceneGraph(root);
			SoWinRenderArea rendered = null;
			object seen = null;
			area.SetEventCallback(e => false);
			// Records the area and its user data, and returns true.
			area.SetPostRenderCallback((ra, userData) => { rendered = ra; seen = userData; return true; }, "user data");
			Assert.Null(rendered);

			area.Render();

			Assert.Same(area, rendered);
			Assert.Equal("user data", seen);
			Assert.Same(root, area.GetSceneGraph());

			rendered = null;
			// The cast picks the overload without user data. With the callback cleared, the next
			// Render leaves rendered null.
			area.SetPostRenderCallback((SoWinRenderArea.RenderCallback)null);
			area.Render();
			Assert.Null(rendered);
		}

		[Fact]
		public void ScheduledRedrawRendersOnceWhenIdleProcessingRuns()
		{
			SoWinExaminerViewer viewer = new SoWinExaminerViewer();
			int rendered = 0;
			// Counts the renders; since the count is positive after ++, the callback also returns
			// true each time.
			viewer.SetPostRenderCallback((ra, userData) => ++rendered > 0, null);
			viewer.ScheduleRedraw();
			// Two redraws scheduled before idle processing give one render, and the second drain
			// finds nothing to render.
			viewer.ScheduleRedraw();
			Assert.Equal(0, rendered);

			SoWin.DoIdleTasks();
			SoWin.DoIdleTasks();

			Assert.Equal(1, rendered);
			viewer.Dispose();
		}

		[Fact]
		public void ViewerRunsItsStartThenFinishCallbacksWhenItRedraws()
		{
			SoWinExaminerViewer viewer = new SoWinExaminerViewer();
			string calls = "";
			object seen = null;
			viewer.AddStartCallback((v, userData) => calls += userData + " ", "start");
			viewer.AddFinishCallback(v => calls += "finish");
			// One Render runs the start callback, then both finish callbacks in the order they
			// were added.
			viewer.AddFinishCallback((v, userData) => seen = userData, 42);

			viewer.Render();

			Assert.Equal("start finish", calls);
			Assert.Equal(42, seen);
			viewer.Dispose();
		}

		[Fact]
		public void MaterialEditorsChangedCallbackGetsTheAttachedMaterial()
		{
			SoWinMaterialEditor editor = new SoWinMaterialEditor();
			SoMaterial attached = new Material(), other = new Material();
			SoMaterial seen = null;
			editor.AddMaterialChangedCallback(m => seen = m);
			editor.Attach(attached);

			// The changed callback gets the attached material, not the one passed to SetMaterial.
			editor.SetMaterial(other);

			Assert.True(editor.IsAttached());
			Assert.Same(attached, seen);
		}

		// a material node of the native side, as the database hands one out
		private class Material : SoMaterial
		{
			internal Material() : base(Marshal.AllocHGlobal(256), ConstructorCommand.CreateFromInstance)
			{
			}
		}
	}
}
