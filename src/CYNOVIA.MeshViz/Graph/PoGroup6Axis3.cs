namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
	//
	// Wrapped class CYNOVIA.MeshViz.Graph.PoGroup6Axis3
	//
	public partial class PoGroup6Axis3 : PoBaseAxis
	{
		/// <summary>
		/// The axis types are sent to native code as ints, one per axis.
		/// </summary>
		public enum AxisTypes
		{
			LINEAR		= 0,
			LOGARITHMIC	= 1,
		}

		public SoSFVec3f	start;
		public SoSFVec3f	end;
		public SoSFString	xTitle;
		public SoSFString	yTitle;
		public SoSFString	zTitle;

		// Initialize managed fields defined in this class
		protected unsafe void InitializeManagedFields()
		{
			// The offsets must match the native layout. The two vector fields are 44 bytes apart
			// (860, 904), and the three string fields are 92 bytes apart (948, 1040, 1132).
			start = new SoSFVec3f(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer()
				+ 860), SoNetBase.ConstructorCommand.CreateFromInstance);
			end = new SoSFVec3f(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 904),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			xTitle = new SoSFString(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 948),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			yTitle = new SoSFString(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1040),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			zTitle = new SoSFString(new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1132),
				SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		private unsafe void CommonConstructor(SbVec3f _start, SbVec3f _end, AxisTypes _xAxisType, AxisTypes _yAxisType, AxisTypes _zAxisType, string xTtle, string yTtle, string zTtle)
		{
			// Each title is copied into unmanaged ANSI memory. A null title gives IntPtr.Zero,
			// which reaches native code as a null pointer.
			IntPtr x = Marshal.StringToHGlobalAnsi(xTtle);
			IntPtr y = Marshal.StringToHGlobalAnsi(yTtle);
			IntPtr z = Marshal.StringToHGlobalAnsi(zTtle);
			// The finally block frees all three buffers even when native creation or field setup
			// throws.
			try
			{
				// The vectors are passed component by component, and the new native object is
				// owned by this wrapper.
				SetUnmanagedHandle(new IntPtr(global::Module1.PoGroup6Axis3_New(_start.x, _start.y, _start.z, _end.x, _end.y, _end.z, (int)_xAxisType, (int)_yAxisType, (int)_zAxisType, (sbyte*)x, (sbyte*)y, (sbyte*)z)), true);
				InitializeManagedFields();
			}
			finally
			{
				// The buffers do not outlive this method, so the native side cannot keep using
				// these pointers after the call.
				Marshal.FreeHGlobal(x);
				Marshal.FreeHGlobal(y);
				Marshal.FreeHGlobal(z);
			}
		}

		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = SoNetBase.ConstructorMutex;
			IntPtr handle;
			{
				// The native catalog pointer may be null, and that case returns null below.
				var retVal = Module1.adrw();
				if (retVal == null) return null;
				handle = new IntPtr(retVal);
			}
			return (SoNodekitCatalog)(PanObjectManager.GetManagedObjectFor(handle, typeof(SoNodekitCatalog)));
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal PoGroup6Axis3(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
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
		protected internal unsafe PoGroup6Axis3(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// The native object is adopted without ownership, then this class's fields are
				// bound to it.
				SetUnmanagedHandle(new IntPtr(((global::PoGroup6Axis3*)obj.ToPointer())), false);
				InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akan();
				}
			}
		}
		public PoGroup6Axis3(
			[In] SbVec3f _start,
			[In] SbVec3f _end,
			AxisTypes _xAxisType,
			AxisTypes _yAxisType,
			AxisTypes _zAxisType,
			string xTtle)
			:
			base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Any throw from CommonConstructor, including in field setup, leaves constructed
			// false, and the object is discarded.
			bool constructed = false;
			try
			{
				// The y and z titles are omitted and sent as null.
				CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, xTtle,
					null, null);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akan();
				}
			}
		}
		public PoGroup6Axis3(
			[In] SbVec3f _start,
			[In] SbVec3f _end,
			AxisTypes _xAxisType,
			AxisTypes _yAxisType,
			AxisTypes _zAxisType,
			string xTtle,
			string yTtle)
			:
			base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// Only zTitle is omitted and sent as null.
				CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, xTtle,
					yTtle, null);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akan();
				}
			}
		}
		public PoGroup6Axis3(
			[In] SbVec3f _start,
			[In] SbVec3f _end,
			AxisTypes _xAxisType,
			AxisTypes _yAxisType,
			AxisTypes _zAxisType)
			:
			base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// No titles are given, so all three reach native code as null pointers.
				CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, null,
					null, null);
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akan();
				}
			}
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.MeshViz.Graph.PoGroup6Axis3
		//
		public void aldg()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
