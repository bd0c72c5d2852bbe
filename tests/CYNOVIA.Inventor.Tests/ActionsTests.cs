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

	// Job 4: actions and traversal state.
	public class ActionsTests
	{
		// the wrapper of a native object, as the toolkit hands one out
		private static T Wrap<T>() where T : SoNetBase
		{
			return (T)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(256), typeof(T));
		}

		private static SoSeparator ReadRoot()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "#Inventor V2.1 ascii\n");
			return SoDB.ReadAll(file);
		}

		[Fact]
		public void ActionsKeepTheirSettingsAndARenderCallsTheAbortAndPassCallbacksWithTheirData()
		{
			SoSeparator root = ReadRoot();
			SoSearchAction search = Wrap<SoSearchAction>();
			search.SetInterest(SoSearchAction.Interests.ALL);
			search.SetFind((int)(SoSearchAction.LookFors.TYPE | SoSearchAction.LookFors.NODE));
			search.SetType(typeof(SoSeparator));
			search.SetNode(root);
			Assert.Equal(SoSearchAction.Interests.ALL, search.GetInterest());
			Assert.Equal((int)(SoSearchAction.LookFors.TYPE | SoSearchAction.LookFors.NODE), search.GetFind());

			SoCallbackAction callbackAction = Wrap<SoCallbackAction>();
			callbackAction.AddPreCallback(typeof(SoSeparator), (action, node) => SoCallbackAction.Responses.CONTINUE);
			callbackAction.AddTriangleCallback(typeof(SoSeparator), (action, v1, v2, v3, userData) => { }, "triangles");

			SoGLRenderAction render = Wrap<SoGLRenderAction>();
			string calls = "";
			render.SetAbortCallback(userData => { calls += "abort " + userData + ";"; return SoGLRenderAction.AbortCodes.CONTINUE; }, "A");
			render.SetPassCallback(userData => calls += "pass " + userData + ";", "P");
			Assert.Equal("", calls);
			new SoOffscreenRenderer(render).Render(root);
			Assert.Equal("abort A;pass P;", calls);

			SoState state = Wrap<SoState>();
			SoCreaseAngleElement.Set(state, 0.5f);
			Assert.Equal(0.5f, SoCreaseAngleElement.Get(state));
		}
	}
}
