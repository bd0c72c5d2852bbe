/*
 * Base wrapper for native MeshViz nodes. It adds no fields, so its field setup only defers to
 * SoNode. Its pointer constructor adopts an existing native object and calls ajvu if that setup
 * throws.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using CYNOVIA.Forge.MESHVIZ;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using System;

	public class PoNode : SoNode
	{
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal PoNode(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		protected internal unsafe PoNode(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::PoNode* unmanagedHandle = (global::PoNode*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				this.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajvu();
				}
			}
		}

		public void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
