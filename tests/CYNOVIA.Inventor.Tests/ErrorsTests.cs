namespace CYNOVIA.Inventor.Tests
{
	using System.Collections.Generic;
	using System.IO;
	using CYNOVIA.Inventor.Errors;
	using Xunit;

	// Errors, preferences, licence string, CPU id.
	public class ErrorsTests
	{
		// the read error handler, set the way the code implies: by a subclass of SoReadError
		private class ReadErrorHandler : SoReadError
		{
			/// <summary>
			/// Never constructed; it only reaches the static handler fields inherited from
			/// SoReadError.
			/// </summary>
			private ReadErrorHandler() : base(ConstructorCommand.DontCreateInstance) { }

			internal static void Set(SoError.ErrorUserDataCallback handler, object userData)
			{
				rehUserDataCB = handler;
				rehUserData = userData;
			}
		}

		[Fact]
		public void ReadOfAFileThatDoesNotOpenPostsAReadErrorToTheCallersHandler()
		{
			List<string> messages = new List<string>();
			ReadErrorHandler.Set((error, userData) => ((List<string>)userData).Add(error.GetDebugString()), messages);
			try
			{
				Assert.Null(SoDB.ReadAll(Path.Combine(Path.GetTempPath(), "no-such-scene.iv")));
			}
			finally
			{
				// Resetting in finally keeps later reads in other tests from posting to this list.
				ReadErrorHandler.Set(null, null);
			}
			Assert.Single(messages);
			Assert.Contains("no-such-scene.iv", messages[0]);
		}
	}
}
