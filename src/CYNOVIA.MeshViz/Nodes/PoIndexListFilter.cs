namespace CYNOVIA.MeshViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Nodes.Datasets;
using CYNOVIA.MeshViz.Nodes.Geometry;
using CYNOVIA.MeshViz.Nodes.Renderer;
	//
	// Wrapped class CYNOVIA.MeshViz.Nodes.PoIndexListFilter
	//
	public class PoIndexListFilter : PoMesh1DFilter
	{
		/// <summary>
		/// This wraps a native multi-value int field and does not hold its own copy.
		/// </summary>
		public SoMFInt32 index;

		// Initialize managed fields defined in this class
		protected unsafe void InitializeManagedFields()
		{
			// The field sits at byte offset 208 of the native object.
			index = new SoMFInt32(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 208),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal PoIndexListFilter(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Constructor.  Should not be called from user code.
		/// </summary>
		/// <param name="obj">
		/// unmanaged C++ pointer 
		/// </param>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal unsafe PoIndexListFilter(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A throw before constructed is set discards the partly built object.
			bool constructed = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(((global::PoIndexListFilter*)obj.ToPointer())), false);
				// index is bound inline here, then only the base initialization runs. This line
				// and InitializeManagedFields must agree on offset 208.
				index = new SoMFInt32(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 208),
					SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akvs();
				}
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.MeshViz.Nodes.PoIndexListFilter
		//
		public void aldp()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
