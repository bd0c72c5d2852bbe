/*
 * Static bridge to a native traversal-state element that holds the current mesh. The Set overloads
 * store a 1D, 2D or 3D mesh, together with the node setting it, into an SoState, and the getters
 * read it back. Each getter maps the native pointer to its managed wrapper through
 * PanObjectManager and returns null when the native side returns a null pointer. Every managed
 * argument is converted to its native handle by SoNetBase.GetUnmanagedHandle before the call, so
 * the state, node and mesh must already have native counterparts. The constructors only wrap or
 * create the element itself, and the static members do not use them.
 */
namespace CYNOVIA.MeshViz.Elements
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.MeshViz.Data;
using System.Runtime.CompilerServices;
using System;
using System.Security.Permissions;
	public unsafe class PoMeshElement : SoReplacedElement
	{
		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Returns the mesh typed as the general PbMesh, because the wrapper is requested with
		/// typeof(PbMesh). GetMesh1D, GetMesh2D and GetMesh3D request the dimension-specific
		/// wrapper types instead.
		/// </summary>
		public static PbMesh GetMesh(SoState state) {
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoState* pSoState = (global::SoState*)(void*)SoNetBase.GetUnmanagedHandle(state);
			global::PbMesh* pPbMesh = global::Module1.PoMeshElement_GetMesh(pSoState);
			// A null native pointer yields null rather than a wrapper around address zero.
			if (pPbMesh == null) {
				return null;
			}
			IntPtr obj = new IntPtr((void*)pPbMesh);
			return (PbMesh) PanObjectManager.GetManagedObjectFor(obj, typeof(PbMesh));
		}

		/// <summary>
		/// The overloads differ only in the mesh type, which selects the matching native overload
		/// of PoMeshElement_Set at compile time.
		/// </summary>
		public static void Set(SoState state, SoNode node, PbMesh1D mesh) {
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoState* pSoState = (global::SoState*)(void*)SoNetBase.GetUnmanagedHandle(state);
			global::SoNode* pSoNode = (global::SoNode*)(void*)SoNetBase.GetUnmanagedHandle(node);
			global::PbMesh1D* pPbMesh1D = (global::PbMesh1D*)(void*)SoNetBase.GetUnmanagedHandle(mesh);
			global::Module1.PoMeshElement_Set(pSoState, pSoNode, pPbMesh1D);

		}

		public static void Set(SoState state, SoNode node, PbMesh2D mesh) {
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoState* pSoState = (global::SoState*)(void*)SoNetBase.GetUnmanagedHandle(state);
			global::SoNode* pSoNode = (global::SoNode*)(void*)SoNetBase.GetUnmanagedHandle(node);
			global::PbMesh2D* pPbMesh2D = (global::PbMesh2D*)(void*)SoNetBase.GetUnmanagedHandle(mesh);
			global::Module1.PoMeshElement_Set(pSoState, pSoNode, pPbMesh2D);
		}

		public static void Set(SoState state, SoNode node, PbMesh3D mesh) {
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoState* pSoState = (global::SoState*)(void*)SoNetBase.GetUnmanagedHandle(state);
			global::SoNode* pSoNode = (global::SoNode*)(void*)SoNetBase.GetUnmanagedHandle(node);
			global::PbMesh3D* pPbMesh3D = (global::PbMesh3D*)(void*)SoNetBase.GetUnmanagedHandle(mesh);
			global::Module1.PoMeshElement_Set(pSoState, pSoNode, pPbMesh3D);
		}

		/// <summary>
		/// Follows the same null-to-null rule as GetMesh, but requests the wrapper as PbMesh1D.
		/// </summary>
		public static PbMesh1D GetMesh1D(SoState state) {
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoState* pSoState = (global::SoState*)(void*)SoNetBase.GetUnmanagedHandle(state);
			global::PbMesh1D* pPbMesh1D = global::Module1.PoMeshElement_GetMesh1D(pSoState);
			if (pPbMesh1D == null) {
				return null;
			}
			IntPtr obj = new IntPtr((void*)pPbMesh1D);
			return (PbMesh1D) PanObjectManager.GetManagedObjectFor(obj, typeof(PbMesh1D));
		}

		public static PbMesh3D GetMesh3D(SoState state) {
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoState* pSoState = (global::SoState*)(void*)SoNetBase.GetUnmanagedHandle(state);
			global::PbMesh3D* pPbMesh3D = global::Module1.PoMeshElement_GetMesh3D(pSoState);
			if (pPbMesh3D == null) {
				return null;
			}
			IntPtr obj = new IntPtr((void*)pPbMesh3D);
			return (PbMesh3D) PanObjectManager.GetManagedObjectFor(obj, typeof(PbMesh3D));
		}

		public static PbMesh2D GetMesh2D(SoState state) {
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoState* pSoState = (global::SoState*)(void*)SoNetBase.GetUnmanagedHandle(state);
			global::PbMesh2D* pPbMesh2D = global::Module1.PoMeshElement_GetMesh2D(pSoState);
			if (pPbMesh2D == null) {
				return null;
			}
			IntPtr obj = new IntPtr((void*)pPbMesh2D);
			return (PbMesh2D) PanObjectManager.GetManagedObjectFor(obj, typeof(PbMesh2D));
		}
		protected internal PoMeshElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Wraps an existing native element. If setup throws before bInit is set,
		/// FinalizeSoReplacedElement releases the partial object.
		/// </summary>
		protected internal PoMeshElement(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::PoMeshElement* ptr = (global::PoMeshElement*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				base.InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizeSoReplacedElement();
				}
			}
		}
		public void FinalizePoMeshElement()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
