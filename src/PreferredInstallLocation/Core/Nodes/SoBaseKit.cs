/*
 * Adds part-path lookup, a class catalog accessor and a native searching-children flag to the
 * node-kit base. It also gives default SoGetView answers that report no viewport: disabled, origin
 * (0,0) and size (1,1). All three are virtual, so subclasses can replace them.
 */
namespace CYNOVIA.Inventor.Nodekits
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Nodes;

	public partial class SoBaseKit : SoNode, SoGetView
	{
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Returns null when the native catalog pointer is null, and otherwise its managed wrapper
		/// from PanObjectManager.
		/// </summary>
		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			global::SoNodekitCatalog* pNativeReturn = global::Module1.SoBaseKit_getClassNodekitCatalog();
			if (pNativeReturn == null)
			{
				return null;
			}
			return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(new IntPtr((void*)pNativeReturn),typeof(SoNodekitCatalog) );
		}

		public SoNodeKitPath CreatePathToPart([In] String partName, [MarshalAs(UnmanagedType.U1)] bool makeIfNeeded)
		{
			return CreatePathToPart(partName,makeIfNeeded,null);
		}

		/// <summary>
		/// partName is copied into ANSI native memory, which the finally block frees whether the
		/// native call returns a path, returns null or throws. pathToExtend may be null, which is
		/// what the two-argument overload passes.
		/// </summary>
		public unsafe SoNodeKitPath CreatePathToPart([In] String partName, [MarshalAs(UnmanagedType.U1)] bool makeIfNeeded, SoPath pathToExtend)
		{
			IntPtr nativeName = Marshal.StringToHGlobalAnsi(partName);
			try
			{
				global::SoNodeKitPath* pNativeReturn = global::Module1.SoBaseKit_createPathToPart((global::SoBaseKit*)m_HandleContainer.Handle.ToPointer(), (sbyte*)nativeName, (makeIfNeeded? 1: 0), (global::SoPath*)GetUnmanagedHandle(pathToExtend).ToPointer());
				if (pNativeReturn == null)
				{
					return null;
				}
				return (SoNodeKitPath)PanObjectManager.GetManagedObjectFor(new IntPtr((void*)pNativeReturn),typeof(SoNodeKitPath) );
			}
			finally
			{
				Marshal.FreeHGlobal(nativeName);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool IsSearchingChildren()
		{
			// Reads the native static flag directly through its pointer, whereas the setter goes
			// through a native function.
			return 0 != *global::Module1.SoBaseKit_searchingChildren;
		}

		public static void SetSearchingChildren([MarshalAs(UnmanagedType.U1)] bool newVal)
		{
			global::Module1.SoBaseKit_setSearchingChildren((newVal? 1: 0));
		}

		protected internal SoBaseKit( SoNetBase.ConstructorCommand c ) : base ( c )
		{
		}

		protected internal unsafe SoBaseKit(IntPtr obj, SoNetBase.ConstructorCommand c) : base ( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			SetUnmanagedHandle(new IntPtr((global::SoBaseKit*)obj.ToPointer()),false);
			InitializeManagedFields();
		}

		// Interface Functions
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetViewportIsEnabled()
		{
			return false;
		}

		public virtual SbVec2f GetViewportOrigin()
		{
			SbVec2f ret = new SbVec2f(0,0);
			return ret;
		}

		public virtual SbVec2f GetViewportSize()
		{
			SbVec2f ret = new SbVec2f(1,1);
			return ret;
		}

	}
}
