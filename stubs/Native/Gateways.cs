// Stand-in for the native toolkit (not rebuilt here; see the README): the other names under which the wrappers
// call the native side. Each is Module1, whose functions are written once.
internal class NativeMethods : Module1 { }
internal class NativeInterface : Module1 { }
internal class module1 : Module1
{
	/// <summary>
	/// Each of these native types is an empty struct here, fit only to be pointed at; the toolkit's
	/// classes of these names have members and their own sizes.
	/// </summary>
	internal struct PoMesh3DVecCrossSection { }
	internal struct PoMesh3DVecGridCrossSection { }
	internal struct SbPlane { }
	internal struct SbProjection { }
	internal struct SoFontSizeElement { }
	internal struct SoMFDouble { }
	internal struct SoNode { }
	internal struct SoNodekitCatalog { }
	internal struct SoOrthoSliceDetail { }
	internal struct SoOutput { }
	internal struct SoProfile { }
	internal struct SoProfileElement { }
	internal struct SoProjection { }
	internal struct SoProjectionElement { }
	internal struct SoSFPlane { }
	internal struct SoState { }
	internal struct SoVRMLEXTERNPROTODef { }
	internal struct SoVRMLMetadataDouble { }
	internal struct SoVRMLPROTODef { }
	internal struct SoVertexShaderParameter2f { }
	internal struct SoWriteAction { }
}
internal class _Module1 : Module1 { }
internal class IvNetDll2 : Module1 { }
internal class Global : Module1 { }
internal class PbR9Module : Module1 { }
internal class MC_Module : Module1 { }
internal class LexerBase : Module1 { }
internal class InventorMarshal : Module1 { }
internal class CoinNetAddIn : Module1 { }
internal class Functions : Module1 { }
internal class SbCallbackAction : Module1 { }
internal class SbCylinderProjectorSizeIndependent : Module1 { }
internal class SoMFVec3dNative : Module1 { }
internal class SoObliqueSliceDetailNative : Module1 { }
internal class SoWWWAnchorNative : Module1 { }
internal class SoVRMLVisibilitySensorNative : Module1 { }
internal class SoPbIndexedMesh2DNative : Module1 { }
internal class SbLineProjectorNative : Module1 { }
internal class SoNodekitCatalogHelper : Module1 { }
namespace MC { internal class Inventor2005Wrapper : global::Module1 { } }
namespace MCNetMgdGlueNet { internal class Module1 : global::Module1 { } }
namespace Export { internal class MC90 : global::Module1 { } }
namespace CYNOVIA.Inventor
{
	internal partial class Module1 : global::Module1 { }
	internal class SoBaseDLL : global::Module1 { }
	internal class SbBaseDLL : global::Module1 { }
	internal class SoFieldContainerDLL : global::Module1 { }
	namespace SoNetCI { internal class Methods : global::Module1 { } }
}
