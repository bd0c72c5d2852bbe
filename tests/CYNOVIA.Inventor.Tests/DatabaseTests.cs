namespace CYNOVIA.Inventor.Tests
{
	using System.IO;
	using CYNOVIA.Inventor.Nodes;
	using Xunit;

	// Job 2: read a scene and build a path from it.
	public class DatabaseTests
	{
		private static string SceneFile()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "#Inventor V2.1 ascii\n\nSeparator { }\n");
			return file;
		}

		[Fact]
		public void AReadSceneGivesARootThatAPathIsBuiltFrom()
		{
			SoSeparator root = SoDB.ReadAll(SceneFile());
			SoSeparator child = SoDB.ReadAll(SceneFile());
			Assert.NotNull(root);

			SoPath path = Scenes.Wrap<SoPath>();
			path.SetHead(root);
			path.Append(child);
			Assert.True(path.ContainsNode(child));
			path.Truncate(1);
			Assert.Equal(1, path.GetLength());
			Assert.False(path.ContainsNode(child));
		}
	}
}
