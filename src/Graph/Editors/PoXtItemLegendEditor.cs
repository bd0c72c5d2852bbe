/*
 * Wraps a native item legend editor hosted in a Windows Forms control and adds an item filter on
 * top of PoXtLegendEditor. The public constructors build the native editor inside the given parent
 * through CommonConstructor, while the protected pointer constructor attaches to an existing
 * native editor. SetItemLegendFilter passes its two masks straight to the native editor.
 */
namespace CYNOVIA.MeshViz.Graph.Editors
{
using System;
using Microsoft.VisualC;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Editors;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Environments;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.GeomBundles;
using CYNOVIA.Inventor.ManipPanels;
using CYNOVIA.Inventor.Mathematical;
using CYNOVIA.Inventor.Matrices;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.Scene;
using CYNOVIA.Inventor.Sound;
using CYNOVIA.Inventor.Xt.Forms;
using CYNOVIA.MeshVizXLabs.XtGraph.Editors;
using CYNOVIA.Motif.Xt.Forms;
using Microsoft.Win32;

	public partial class PoXtItemLegendEditor : PoXtLegendEditor
	{
		/// <summary>
		/// Every value other than NO_ITEM_MASK is a single bit, and ALL_ITEM_MASK is their union:
		/// 16 + 8 + 4 + 2 + 1 = 31.
		/// </summary>
		public enum ItemLegendMasks
		{
			ALL_ITEM_MASK = 31,
			MARK_VISIBILITY = 16,
			LINE_VISIBILITY = 8,
			BOX_VISIBILITY = 4,
			NO_ITEM_MASK = 0,
			END = 2,
			START = 1
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal PoXtItemLegendEditor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal PoXtItemLegendEditor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::PoXtItemLegendEditor* ptr = (global::PoXtItemLegendEditor*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				SetUnmanagedHandle(unmanagedHandle, false);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					FinalizeInstance();
				}
			}
		}

		public PoXtItemLegendEditor(System.Windows.Forms.Control parent, string name)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// If CommonConstructor throws, flag stays false and the finally block calls
				// FinalizeInstance before the exception leaves the constructor.
				CommonConstructor(parent, name, buildInsideParent: true);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					FinalizeInstance();
				}
			}
		}

		public PoXtItemLegendEditor(System.Windows.Forms.Control parent)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// Same as the two-argument constructor, except that the name is null.
				CommonConstructor(parent, null, buildInsideParent: true);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					FinalizeInstance();
				}
			}
		}

		/// <summary>
		/// Callers combine ItemLegendMasks values and cast them to uint. For example,
		/// (uint)(ItemLegendMasks.LINE_VISIBILITY | ItemLegendMasks.MARK_VISIBILITY) is 24. Both
		/// masks reach the native call unchanged.
		/// </summary>
		public unsafe void SetItemLegendFilter(uint inclusionMask, uint exclusionMask)
		{
			NativeMethods.PoXtItemLegendEditor_SetItemLegendFilter((global::PoXtItemLegendEditor*)m_HandleContainer.Handle.ToPointer(), inclusionMask, exclusionMask);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
