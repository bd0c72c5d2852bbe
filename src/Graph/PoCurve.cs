/*
 * Wraps a native curve node and exposes its native fields (points, curve representation, fill, and
 * the marker and raise filters) as managed field objects. The public constructor pins the managed
 * point array, has the native side create the curve with a polyline representation, and then binds
 * each field wrapper to a fixed byte offset inside the new native object. The protected pointer
 * constructor binds the same wrappers to an existing native curve. GetClassNodekitCatalog maps the
 * class-wide native catalog to its managed wrapper.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Editors;
using CYNOVIA.Inventor.Engines;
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
using CYNOVIA.Inventor.VRMLnodes;
	public partial class PoCurve : PoGraphMaster
	{
		/// <summary>
		/// The fixed block pins _point so the garbage collector cannot move it while the native
		/// constructor reads it, and the pointer is valid only inside the block. For an empty array
		/// the pinned pointer is null and the count is 0. For a null array, reading _point.Length
		/// throws NullReferenceException before the native call.
		/// </summary>
		private unsafe void CommonConstructor(CYNOVIA.Inventor.SbVec2f[] _point, CurveReps curveRep)
		{
			fixed (CYNOVIA.Inventor.SbVec2f* point_ptr = _point)
			{
				// The handle comes from PoCurve_New and is stored with true, whereas the protected
				// constructor passes false when wrapping an existing pointer.
				SetUnmanagedHandle(new System.IntPtr(global::Module1.PoCurve_New(_point.Length, (float*)point_ptr, (int)curveRep)), true);
			}
			// Must come after SetUnmanagedHandle, because every field wrapper is computed from
			// m_HandleContainer.Handle.
			InitializeManagedFields();
		}

		public enum CurveReps
		{
			CURVE_STAIRS_2Y = 8,
			CURVE_STAIRS_2X = 7,
			CURVE_HISTO_Y = 6,
			CURVE_HISTO_X = 5,
			CURVE_STAIRS_Y = 4,
			CURVE_STAIRS_X = 3,
			CURVE_SMOOTH = 2,
			CURVE_POLYLINE = 1,
			CURVE_NONE = 0
		}

		public enum FilterTypes
		{
			X_LIST = 5,
			X_PERIOD = 4,
			INDEX_LIST = 3,
			INDEX_PERIOD = 2,
			ALL_POINTS = 1,
			INACTIVE = 0
		}

		public CYNOVIA.Inventor.Fields.SoMFVec2f point;

		public CYNOVIA.Inventor.Fields.SoSFEnum curveRep;

		public CYNOVIA.Inventor.Fields.SoSFBool isCurveFilled;

		public CYNOVIA.Inventor.Fields.SoSFFloat fillingThreshold;

		public CYNOVIA.Inventor.Fields.SoSFEnum markerFilterType;

		public CYNOVIA.Inventor.Fields.SoSFInt32 markerIndexPeriod;

		public CYNOVIA.Inventor.Fields.SoMFInt32 markerIndexList;

		public CYNOVIA.Inventor.Fields.SoSFFloat markerXPeriod;

		public CYNOVIA.Inventor.Fields.SoMFFloat markerXList;

		public CYNOVIA.Inventor.Fields.SoSFString markerString;

		public CYNOVIA.Inventor.Fields.SoSFEnum raiseFilterType;

		public CYNOVIA.Inventor.Fields.SoSFInt32 raiseIndexPeriod;

		public CYNOVIA.Inventor.Fields.SoMFInt32 raiseIndexList;

		public CYNOVIA.Inventor.Fields.SoSFFloat raiseXPeriod;

		public CYNOVIA.Inventor.Fields.SoMFFloat raiseXList;

		public CYNOVIA.Inventor.Fields.SoSFFloat raiseThreshold;

		protected void InitializeManagedFields()
		{
			// Each wrapper points into the native curve at its byte offset from the handle, for
			// example curveRep at handle + 1136. These offsets must match the native object's
			// layout, and the inherited fields are bound last by base.InitializeManagedFields.
			point = new CYNOVIA.Inventor.Fields.SoMFVec2f(m_HandleContainer.Handle + 1076, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			curveRep = new CYNOVIA.Inventor.Fields.SoSFEnum(m_HandleContainer.Handle + 1136, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			isCurveFilled = new CYNOVIA.Inventor.Fields.SoSFBool(m_HandleContainer.Handle + 1188, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			fillingThreshold = new CYNOVIA.Inventor.Fields.SoSFFloat(m_HandleContainer.Handle + 1224, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			markerFilterType = new CYNOVIA.Inventor.Fields.SoSFEnum(m_HandleContainer.Handle + 1260, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			markerIndexPeriod = new CYNOVIA.Inventor.Fields.SoSFInt32(m_HandleContainer.Handle + 1312, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			markerIndexList = new CYNOVIA.Inventor.Fields.SoMFInt32(m_HandleContainer.Handle + 1348, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			markerXPeriod = new CYNOVIA.Inventor.Fields.SoSFFloat(m_HandleContainer.Handle + 1408, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			markerXList = new CYNOVIA.Inventor.Fields.SoMFFloat(m_HandleContainer.Handle + 1444, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			markerString = new CYNOVIA.Inventor.Fields.SoSFString(m_HandleContainer.Handle + 1504, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			raiseFilterType = new CYNOVIA.Inventor.Fields.SoSFEnum(m_HandleContainer.Handle + 1596, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			raiseIndexPeriod = new CYNOVIA.Inventor.Fields.SoSFInt32(m_HandleContainer.Handle + 1648, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			raiseIndexList = new CYNOVIA.Inventor.Fields.SoMFInt32(m_HandleContainer.Handle + 1684, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			raiseXPeriod = new CYNOVIA.Inventor.Fields.SoSFFloat(m_HandleContainer.Handle + 1744, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			raiseXList = new CYNOVIA.Inventor.Fields.SoMFFloat(m_HandleContainer.Handle + 1780, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			raiseThreshold = new CYNOVIA.Inventor.Fields.SoSFFloat(m_HandleContainer.Handle + 1840, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoCurve(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal PoCurve(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::PoCurve* ptr = (global::PoCurve*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				SetUnmanagedHandle(unmanagedHandle, false);
				// Calls this class's InitializeManagedFields rather than the base one, so the
				// curve fields are bound as well as the inherited ones.
				InitializeManagedFields();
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

		public PoCurve(CYNOVIA.Inventor.SbVec2f[] _point)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// The public constructor always requests CURVE_POLYLINE. Any exception from
				// CommonConstructor leads to FinalizeInstance in the finally block.
				CommonConstructor(_point, CurveReps.CURVE_POLYLINE);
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

		public unsafe static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Reading a static member of SoNetBase makes its type initialization run first, if it
			// has not already.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* catalog = NativeMethods.PoCurve_GetClassNodekitCatalog();
			// A null native catalog returns null instead of a wrapper. Otherwise PanObjectManager
			// supplies the managed SoNodekitCatalog for the pointer.
			if (catalog == null)
			{
				return null;
			}
			IntPtr obj = new IntPtr(catalog);
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(obj, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}

		public void Dispose()
		{
			// SuppressFinalize before FinalizeInstance means the garbage collector will not later
			// run the finalizer for an object already cleaned up here.
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
