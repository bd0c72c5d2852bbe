/*
 * Checks three things: that a search action hands back the interest and find flags it was given,
 * that rendering a read scene calls a render action's abort and pass callbacks with their own user
 * data, and that a crease angle set on a state reads back unchanged.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Actions;
	using CYNOVIA.Inventor.Elements;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;
	using Xunit;

	// Actions and traversal state.
	public class ActionsTests
	{
		[Fact]
		public void ActionsKeepTheirSettingsAndARenderCallsTheAbortAndPassCallbacksWithTheirData()
		{
			SoSeparator root = Scenes.ReadRoot();
			SoSearchAction search = Scenes.Wrap<SoSearchAction>();
			search.SetInterest(SoSearchAction.Interests.ALL);
			search.SetFind((int)(SoSearchAction.LookFors.TYPE | SoSearchAction.LookFors.NODE));
			search.SetType(typeof(SoSeparator));
			search.SetNode(root);
			Assert.Equal(SoSearchAction.Interests.ALL, search.GetInterest());
			Assert.Equal((int)(SoSearchAction.LookFors.TYPE | SoSearchAction.LookFors.NODE), search.GetFind());

			SoGLRenderAction render = Scenes.Wrap<SoGLRenderAction>();
			string calls = "";
			render.SetAbortCallback(userData => { calls += "abort " + userData + ";"; return SoGLRenderAction.AbortCodes.CONTINUE; }, "A");
			render.SetPassCallback(userData => calls += "pass " + userData + ";", "P");
			// No callback may run merely because it was set; only the render below should call
			// them.
			Assert.Equal("", calls);
			new SoOffscreenRenderer(render).Render(root);
			// One render is expected to call the abort callback once and then the pass callback
			// once; the joined string checks both the order and that each callback got its own
			// user data, "A" or "P".
			Assert.Equal("abort A;pass P;", calls);

			SoState state = Scenes.Wrap<SoState>();
			SoCreaseAngleElement.Set(state, 0.5f);
			Assert.Equal(0.5f, SoCreaseAngleElement.Get(state));
		}
	}
}
