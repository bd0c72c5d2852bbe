/*
 * Reads a scene file holding one Separator and builds a path from two read roots, checking append,
 * truncate and length. It also checks that a VRML LOD finds a level by its index and that removing
 * a level shifts the later ones down.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System.IO;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.VRMLnodes;
	using Xunit;

	// Read a scene and build a path from it.
	public class DatabaseTests
	{
		private static string SceneFile()
		{
			// Each call writes a fresh temp file, so the two reads below come from separate files.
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
			// Truncate(1) keeps only the head, so the appended child drops out of the path.
			path.Truncate(1);
			Assert.Equal(1, path.GetLength());
			Assert.False(path.ContainsNode(child));
		}

		[Fact]
		public void AVRMLLODFindsItsLevelsByIndexAndRemovingOneShiftsTheRest()
		{
			SoVRMLLOD lod = Scenes.Wrap<SoVRMLLOD>();
			SoNode second = Scenes.Wrap<SoSeparator>();
			lod.AddLevel(Scenes.Wrap<SoSeparator>());
			lod.AddLevel(second);
			lod.AddLevel(Scenes.Wrap<SoSeparator>());
			Assert.Equal(3, lod.GetNumLevels());
			Assert.Equal(1, lod.FindLevel(second));
			// Removing level 0 moves second from index 1 to 0 and the count from 3 to 2.
			lod.RemoveLevel(0);
			Assert.Equal(2, lod.GetNumLevels());
			Assert.Equal(0, lod.FindLevel(second));
		}
	}
}
