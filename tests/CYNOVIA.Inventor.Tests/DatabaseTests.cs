namespace CYNOVIA.Inventor.Tests
{
	using System.IO;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Nodekits;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.VRMLnodes;
	using CYNOVIA.Inventor.Win;
	using Xunit;

	// Job 2: read a scene, set the database's render caching and a node's override, build a path and a kit path, take a kit's catalog, init threads.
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
			Assert.NotSame(root, child);

			SoDB.SetRenderCacheMode(SoDB.RenderCacheModes.COMPILE_AND_EXECUTE);
			SoDB.SetNumRenderCaches(3);
			Assert.Equal(SoDB.RenderCacheModes.COMPILE_AND_EXECUTE, SoDB.GetRenderCacheMode());
			Assert.Equal(3, SoDB.GetNumRenderCaches());
			root.SetOverride(true);
			Assert.True(root.IsOverride());
			Assert.False(child.IsOverride());

			SoPath path = Scenes.Wrap<SoPath>();
			path.SetHead(root);
			path.Append(child);
			path.Push(2);
			Assert.Equal(3, path.GetLength());
			Assert.Equal(2, path.GetIndexFromTail(0));
			path.Pop();
			Assert.Equal(2, path.GetLength());
			Assert.True(path.ContainsNode(child));
			SoPath copy = path.Copy();
			path.Truncate(1);
			Assert.Equal(1, path.GetLength());
			Assert.False(path.ContainsNode(child));
			Assert.True(copy.ContainsNode(child));
			Assert.True(copy.ContainsPath(path));

			SoNodeKitPath kitPath = Scenes.Wrap<SoNodeKitPath>();
			SoBaseKit kit = Scenes.Wrap<SoBaseKit>(), part = Scenes.Wrap<SoBaseKit>();
			kitPath.SetHead(kit);
			kitPath.Append(part);
			Assert.True(kitPath.ContainsNode(part));
			Assert.Equal(2, kitPath.GetLength());
			Assert.IsType<SoNodekitCatalog>(SoBaseKit.GetClassNodekitCatalog());
			SoNodeKitListPart list = Scenes.Wrap<SoNodeKitListPart>();
			list.AddChild(child);
			list.InsertChild(root, 0);
			Assert.Equal(1, list.FindChild(child));
			list.RemoveChild(0);
			Assert.Equal(0, list.FindChild(child));

			SoWin.ThreadInit();
			Assert.True(SoDB.IsMultiThread());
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
			lod.RemoveLevel(0);
			Assert.Equal(2, lod.GetNumLevels());
			Assert.Equal(0, lod.FindLevel(second));
		}
	}
}
