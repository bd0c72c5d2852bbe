/*
 * Intermediate wrapper for MeshViz mesh-property nodes with no fields of its own;
 * PoRegularCartesianGrid2D derives from it.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using CYNOVIA.Forge.MESHVIZ;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.MeshViz.Fields;
using System;

	public class PoMeshProperty : PoNode
	{
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal PoMeshProperty(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		protected internal unsafe PoMeshProperty(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::PoMeshProperty* unmanagedHandle = (global::PoMeshProperty*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				this.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					// Calls the inherited Destroy through base, not the hiding Destroy declared
					// below.
					base.Destroy();
				}
			}
		}

		/// <summary>
		/// Stores no native handle of its own and passes DontCreateInstance up the chain.
		/// </summary>
		protected PoMeshProperty() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{

		}

		public new void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

		public enum DataBindings
		{
			PER_NODE = 1,
			PER_CELL = 0
		}
	}
}
