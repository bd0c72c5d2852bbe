// Stand-in for the native toolkit (not rebuilt here; see the README): the other names under which the wrappers
// call the native side. Each is Module1, whose functions are written once.
namespace CYNOVIA.Inventor
{
	internal partial class Module1 : global::Module1 { }
	internal class SoBaseDLL : global::Module1 { }
	internal class SbBaseDLL : global::Module1 { }
}
