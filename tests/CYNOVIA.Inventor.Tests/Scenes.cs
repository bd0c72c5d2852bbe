namespace CYNOVIA.Inventor.Tests
{
	using System.IO;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Nodes;

	// What the tests start from: a scene read from a file, or the wrapper of a native object as the toolkit hands one out.
	internal static class Scenes
	{
		/// <summary>
		/// Gives the wrapper the toolkit keeps for a fresh native block, so T is built as for a
		/// native object.
		/// </summary>
		internal static T Wrap<T>() where T : SoNetBase
		{
			return (T)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(T));
		}

		internal static SoSeparator ReadRoot()
		{
			string file = Path.GetTempFileName();
			// The file holds only the header line, so an empty root is read back.
			File.WriteAllText(file, "#Inventor V2.1 ascii\n");
			return SoDB.ReadAll(file);
		}
	}
}
