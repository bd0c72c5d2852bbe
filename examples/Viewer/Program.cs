// The library's example: shows the scene file named on the command line in an examiner viewer.
// Build and run (see the README):  dotnet build examples/Viewer && xvfb-run -a mono examples/Viewer/bin/Debug/net48/Viewer.exe scene.iv
// The view stays blank here: the renderer behind the library is the stand-in in stubs/.
namespace Viewer
{
	using System;
	using System.Windows.Forms;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Win;
	using CYNOVIA.Inventor.Win.Viewers;

	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: Viewer SCENE.iv");
				return 2;
			}
			Form form = new Form { Text = "CYNOVIA Inventor Viewer - " + args[0] };
			SoWin.Init(form);
			SoSeparator root = SoDB.ReadAll(args[0]);
			if (root == null)
			{
				Console.Error.WriteLine("cannot read " + args[0]);
				return 1;
			}
			SoWinExaminerViewer viewer = new SoWinExaminerViewer(form);
			viewer.SetSceneGraph(root);
			form.FormClosed += (sender, e) => viewer.Dispose();
			Application.Run(form);
			return 0;
		}
	}
}
