// Stand-in for the native toolkit (not rebuilt here; see the README): the scene database, input files, paths
// and node kits. It reads no scene format: a file that opens gives an empty root separator, one that does not
// gives null. A path is the list of (node, child index) entries that it was built from; no children are traversed.
// A texture load reads no image and runs the node's loading callbacks.
using System;
using System.Collections.Generic;
using System.IO;

internal unsafe partial class Module1
{
	// SoInput::openFile: keeps the name of a file that opens
	internal static int SoInput_openFile(global::SoInput* input, sbyte* fileName)
	{
		string name = Str(fileName);
		bool opens = name != null && File.Exists(name);
		Keep(input, "FileName", opens ? name : null);
		if (!opens)
			PostReadError("Can't open file \"" + name + "\" for reading");
		return opens ? 1 : 0;
	}

	// SoDB::readAll: an empty root separator for an input whose file opened, null otherwise
	internal static global::SoNode* SoDB_readAll(global::SoInput* input)
	{
		return input == null || Kept<string>(input, "FileName") == null ? null : (global::SoNode*)NewObject();
	}

	// SoBaseKit's static searchingChildren flag
	internal static int* SoBaseKit_searchingChildren
	{
		get { return (int*)ClassObject("SoBaseKit.searchingChildren"); }
	}

	internal static void SoBaseKit_setSearchingChildren(int p0)
	{
		*SoBaseKit_searchingChildren = p0;
	}

	// a path: its nodes (zero where only a child index was given) and their child indices (-1: head or unknown)
	private class PathEntries
	{
		internal readonly List<IntPtr> Nodes = new List<IntPtr>();
		internal readonly List<int> Indices = new List<int>();
	}

	private static PathEntries Path(void* path)
	{
		return KeptNew<PathEntries>(path, "Path");
	}

	private static void PathAdd(void* path, IntPtr node, int index)
	{
		PathEntries p = Path(path);
		p.Nodes.Add(node);
		p.Indices.Add(index);
	}

	// setHead
	internal static void afza(global::SoPath* p0, global::SoNode* p1)
	{
		afzd(p0, 0);
		PathAdd(p0, (IntPtr)p1, -1);
	}

	// append(fromPath): its head is the tail of this path or a child of it
	internal static void afzb(global::SoPath* p0, global::SoPath* p1)
	{
		PathEntries from = Path(p1), p = Path(p0);
		int first = from.Nodes.Count > 0 && p.Nodes.Count > 0 && from.Nodes[0] == p.Nodes[p.Nodes.Count - 1] ? 1 : 0;
		for (int i = first; i < from.Nodes.Count; i++)
			PathAdd(p0, from.Nodes[i], from.Indices[i]);
	}

	// append(childNode)
	internal static void afzb(global::SoPath* p0, global::SoNode* p1)
	{
		PathAdd(p0, (IntPtr)p1, -1);
	}

	// append(childIndex)
	internal static void afzb(global::SoPath* p0, int p1)
	{
		PathAdd(p0, IntPtr.Zero, p1);
	}

	// push(childIndex)
	internal static void afyr(global::SoPath* p0, int p1)
	{
		PathAdd(p0, IntPtr.Zero, p1);
	}

	// pop
	internal static void afys(global::SoPath* p0)
	{
		PathEntries p = Path(p0);
		if (p.Nodes.Count > 0)
			afzd(p0, p.Nodes.Count - 1);
	}

	// getLength
	internal static int afzc(global::SoPath* p0)
	{
		return Path(p0).Nodes.Count;
	}

	// truncate(start): keeps the first start entries
	internal static void afzd(global::SoPath* p0, int p1)
	{
		PathEntries p = Path(p0);
		if (p1 < 0 || p1 >= p.Nodes.Count)
			return;
		p.Nodes.RemoveRange(p1, p.Nodes.Count - p1);
		p.Indices.RemoveRange(p1, p.Indices.Count - p1);
	}

	// getIndex(i)
	internal static int afyx(global::SoPath* p0, int p1)
	{
		PathEntries p = Path(p0);
		return p1 >= 0 && p1 < p.Indices.Count ? p.Indices[p1] : 0;
	}

	// getIndexFromTail(i)
	internal static int afyy(global::SoPath* p0, int p1)
	{
		return afyx(p0, Path(p0).Indices.Count - 1 - p1);
	}

	// containsNode
	internal static int afze(global::SoPath* p0, global::SoNode* p1)
	{
		return p1 != null && Path(p0).Nodes.Contains((IntPtr)p1) ? 1 : 0;
	}

	// containsPath: the nodes of the other path stand in this one, in a row
	internal static int afzf(global::SoPath* p0, global::SoPath* p1)
	{
		List<IntPtr> a = Path(p0).Nodes, b = Path(p1).Nodes;
		for (int s = 0; s + b.Count <= a.Count; s++)
		{
			int i = 0;
			while (i < b.Count && a[s + i] == b[i])
				i++;
			if (i == b.Count)
				return 1;
		}
		return 0;
	}

	// findFork: the index of the last node that both paths share from their heads
	internal static int afzg(global::SoPath* p0, global::SoPath* p1)
	{
		List<IntPtr> a = Path(p0).Nodes, b = Path(p1).Nodes;
		int i = 0;
		while (i < a.Count && i < b.Count && a[i] == b[i])
			i++;
		return i - 1;
	}

	// copy(startFromNodeIndex, numNodes): a new path of numNodes entries (0: up to the tail)
	internal static global::SoPath* SoPath_copy(global::SoPath* p0, int p1, int p2)
	{
		PathEntries from = Path(p0);
		global::SoPath* copy = (global::SoPath*)NewObject();
		int end = p2 == 0 ? from.Nodes.Count : Math.Min(from.Nodes.Count, p1 + p2);
		for (int i = Math.Max(p1, 0); i < end; i++)
			PathAdd(copy, from.Nodes[i], from.Indices[i]);
		return copy;
	}

	// SoNodeKitPath is an SoPath whose entries are kits: append(fromPath), append(childKit), containsNode, findFork
	internal static void aggz(global::SoNodeKitPath* p0, global::SoNodeKitPath* p1)
	{
		afzb((global::SoPath*)p0, (global::SoPath*)p1);
	}

	internal static void aggz(global::SoNodeKitPath* p0, global::SoBaseKit* p1)
	{
		afzb((global::SoPath*)p0, (global::SoNode*)p1);
	}

	internal static int agha(global::SoNodeKitPath* p0, global::SoBaseKit* p1)
	{
		return afze((global::SoPath*)p0, (global::SoNode*)p1);
	}

	internal static int aghb(global::SoNodeKitPath* p0, global::SoNodeKitPath* p1)
	{
		return afzg((global::SoPath*)p0, (global::SoPath*)p1);
	}

	// SoNodeKitListPart: its children, a list of nodes; lockTypes locks its child types
	private static List<IntPtr> ListPartChildren(void* part)
	{
		return KeptNew<List<IntPtr>>(part, "Children");
	}

	internal static void aggu(global::SoNodeKitListPart* p0, global::SoNode* p1)
	{
		ListPartChildren(p0).Add((IntPtr)p1);
	}

	internal static void aggv(global::SoNodeKitListPart* p0, global::SoNode* p1, int p2)
	{
		ListPartChildren(p0).Insert(p2, (IntPtr)p1);
	}

	internal static void aggj(global::SoNodeKitListPart* p0, global::SoNode* p1)
	{
		ListPartChildren(p0).Remove((IntPtr)p1);
	}

	internal static void aggj(global::SoNodeKitListPart* p0, int p1)
	{
		ListPartChildren(p0).RemoveAt(p1);
	}

	internal static void aggk(global::SoNodeKitListPart* p0, int p1, global::SoNode* p2)
	{
		ListPartChildren(p0)[p1] = (IntPtr)p2;
	}

	internal static void aggk(global::SoNodeKitListPart* p0, global::SoNode* p1, global::SoNode* p2)
	{
		List<IntPtr> c = ListPartChildren(p0);
		int i = c.IndexOf((IntPtr)p1);
		if (i >= 0)
			c[i] = (IntPtr)p2;
	}

	internal static int aggx(global::SoNodeKitListPart* p0, global::SoNode* p1)
	{
		return ListPartChildren(p0).IndexOf((IntPtr)p1);
	}

	internal static int aggy(global::SoNodeKitListPart* p0)
	{
		return ListPartChildren(p0).Count;
	}

	internal static void aggt(global::SoNodeKitListPart* p0)
	{
		Keep(p0, "TypeLocked", 1);
	}

	// SoWin::threadInit runs SoDB::threadInit: the database is then multi-threaded
	internal static void SoWin_ThreadInit(global::HWND__* p0)
	{
		Keep(null, "SoDB.MultiThread", 1);
	}

	internal static void SoWin_ThreadInit()
	{
		Keep(null, "SoDB.MultiThread", 1);
	}

	// SoWWWInline's static readAsSoFile flag
	internal static int* SoWWWInlineReadAsSoFile
	{
		get { return (int*)ClassObject("SoWWWInline.readAsSoFile"); }
	}

	// SoWWWInline::getFullURLName: the URL of its name field (at 296), as an SbString of the node
	internal static void* SoWWWInlineGetFullURLName(global::SoWWWInline* p0)
	{
		void* url = KeptPtr(p0, "FullURLName");
		if (url == null)
			Keep(p0, "FullURLName", (IntPtr)(url = NewObject()));
		Keep(url, "string", Kept<string>((byte*)p0 + 296, "Value"));
		return url;
	}

	// SoRenderList::getRenderObjectName: the list holds no render object names (getNumRenderObjectNames gives 0)
	internal static void* SoRenderList_GetRenderObjectName(global::SoRenderList* p0, int p1)
	{
		return null;
	}

	// SbName::getString
	internal static sbyte* SbName_GetString(void* name)
	{
		return abwt(name);
	}

	// SoType::getName: an SbName kept for the type (none: the stand-in lists no types)
	internal static void* SoType_getName(void* type)
	{
		return KeptPtr(type, "Name");
	}

	// SoByteStream::unconvert: reads no format, so it gives no path list
	internal static void* afxy(global::SoByteStream* p0)
	{
		return null;
	}

	// the node kit catalogs of PoAngularAxis and PoGroup6Axis3
	internal static global::SoNodekitCatalog* adnr()
	{
		return (global::SoNodekitCatalog*)ClassObject("PoAngularAxis.catalog");
	}

	internal static global::SoNodekitCatalog* adrw()
	{
		return (global::SoNodekitCatalog*)ClassObject("PoGroup6Axis3.catalog");
	}

	// SoEnvironmentElement::getAmbientColor, getLightAttenuation
	internal static global::SbColor* aezw(global::SoState* p0)
	{
		return (global::SbColor*)KeptBytes(p0, "SoEnvironmentElement.AmbientColor", 12);
	}

	internal static global::SbVec3f* aezx(global::SoState* p0)
	{
		return (global::SbVec3f*)KeptBytes(p0, "SoEnvironmentElement.LightAttenuation", 12);
	}

	// SoPrimitiveCountCache::setIsApproximated, setContains3DText
	internal static void ajjl(void* p0)
	{
		Keep(p0, "SoPrimitiveCountCache.IsApproximated", 1);
	}

	internal static void ajjk(void* p0)
	{
		Keep(p0, "SoPrimitiveCountCache.Contains3DText", 1);
	}

	// SoShaderProgram::setVertexShader/setFragmentShader: makes the shader node that it puts at pos
	internal static global::SoVertexShader* SoShaderProgram_setVertexShader(global::SoShaderProgram* p0, int p1, sbyte* p2, int p3)
	{
		return (global::SoVertexShader*)NewObject();
	}

	internal static global::SoFragmentShader* SoShaderProgram_setFragmentShader(global::SoShaderProgram* p0, int p1, sbyte* p2, int p3)
	{
		return (global::SoFragmentShader*)NewObject();
	}

	// SoTexture2::loadTexture: reads no image; the node's start and finish loading callbacks run
	internal static void SoTexture2_loadTexture(global::SoTexture2* p0)
	{
		var node = (CYNOVIA.Inventor.Nodes.SoTexture2)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((IntPtr)p0, typeof(CYNOVIA.Inventor.Nodes.SoTexture2));
		node.InvokeStartLoadingCallback();
		node.InvokeFinishLoadingCallback();
	}
}

namespace CYNOVIA.Inventor.Nodes
{
	// SoFile's static searchOK flag, under the names that the wrapper reads and sets it by
	public unsafe partial class SoFile
	{
		internal static int* native_SoFile_searchOK
		{
			get { return (int*)global::Module1.ClassObject("SoFile.searchOK"); }
		}

		internal static void calli_SoFile_SetSearchOK(int flag)
		{
			*native_SoFile_searchOK = flag;
		}
	}
}

// The parts of a cone or cylinder: kept on the node, all of them until one is removed.
internal unsafe partial class Module1
{
	static int Parts(void* node, int all)
	{
		return Kept<object>(node, "Parts") is int parts ? parts : all;
	}
}

// The markers defined by index: one table for SoMarkerSet and SoIndexedMarkerSet.
internal unsafe partial class Module1
{
	static Dictionary<int, object> Markers()
	{
		return KeptNew<Dictionary<int, object>>(null, "SoMarkerSet.Markers");
	}
}
