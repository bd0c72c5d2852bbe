namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.MeshViz.Graph.Marks;
	//
	// Wrapped class CYNOVIA.MeshViz.Graph.PoAngularAxis
	//
	public class PoAngularAxis : PoAxis
	{
		/// <summary>
		/// gradFit carries these values as ints to native code, so GRAD_FIT must stay 0 and
		/// GRAD_UNFIT 1.
		/// </summary>
		public enum GradFits
		{
			GRAD_FIT	= 0,
			GRAD_UNFIT	= 1,
		}

		public SoSFFloat	offset;
		public SoSFFloat	startAngle;
		public SoSFFloat	endAngle;
		public SoSFFloat	radius;
		public SoSFFloat	angleStep;
		public SoSFEnum		gradFit;

		// Initialize managed fields defined in this class
		protected unsafe void InitializeManagedFields()
		{
			// Each field wraps native memory at a fixed byte offset from the handle, so the
			// offsets must match the native layout. The single-value fields sit 36 bytes apart:
			// 3588, 3624, 3660, 3696, 3732, 3768.
			offset = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3588),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			startAngle = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3624),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			endAngle = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3660),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			radius = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3696),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			angleStep = new SoSFFloat(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3732),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			gradFit = new SoSFEnum(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3768),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base fields are set after this class's own fields.
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Tick angle steps
		/// </summary>
		//
		// Wrapped method CYNOVIA.MeshViz.Graph.PoAngularAxis.getAngleStep
		//
		public unsafe float GetAngleStep()
		{
			// The value comes straight from the native object, not from the angleStep field
			// wrapper above.
			return Module1.adns(((global::PoAngularAxis*)m_HandleContainer.Handle.ToPointer()));
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			// ConstructorMutex is read only for the effect of the access, and its value is
			// discarded.
			_ = SoNetBase.ConstructorMutex;
			IntPtr handle;
			{
				var retVal = Module1.adnr();
				// A null native catalog gives null instead of a wrapper.
				if (retVal == null) return null;
				handle = new IntPtr(retVal);
			}
			// The managed object is looked up by native handle, so repeated calls can map to the
			// same catalog.
			return (SoNodekitCatalog)(PanObjectManager.GetManagedObjectFor(handle, typeof(SoNodekitCatalog)));
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal PoAngularAxis(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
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
		protected internal unsafe PoAngularAxis(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// The native object is adopted without ownership, then this class's fields are
				// bound to it.
				SetUnmanagedHandle(new IntPtr(((global::PoAngularAxis*)obj.ToPointer())), false);
				InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akap();
				}
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.MeshViz.Graph.PoAngularAxis
		//
		public void aldn()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
