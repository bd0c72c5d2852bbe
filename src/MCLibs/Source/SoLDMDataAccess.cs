namespace CYNOVIA.LDM
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.LDM.Nodes;
using System.Runtime.InteropServices;
using l;

	/// <summary>
	/// Access to data sets stored in a LDM
	/// </summary>
	// Wrapping native class SoLDMDataAccess
	// Comments taken from original file SoLDMDataAccess.h
	public class SoLDMDataAccess : SoNetBase
	{
		/// <summary>
		/// Empty, because there are no field wrappers. The pointer constructor does not call it.
		/// </summary>
		protected void InitializeManagedFields()
		{
		}

		/// <summary>
		/// Different error Values
		/// </summary>
		public enum ErrorValues
		{
			///	request not found
			REQUEST_NOT_FOUND			= 10,

			///	request does not complete
			REQUEST_NOT_COMPLETED		= 9,

			///	Amount of available memory is not sufficient
			MEMORY_FULL					= 8,

			///	Uncorrect tile coordinate
			INCORRECT_COORDINATE		= 7,
			
			///	Uncorrect tile position
			INCORRECT_POSITION			= 6,

			///	Uncorrect plane for requested data
			INCORRECT_PLANE				= 5,

			///	Uncorrect polyline for requested data
			INCORRECT_POLYLINE			= 4,
			
			///	Uncorrect line for requested data
			INCORRECT_LINE				= 3,
			
			///	Uncorrect subvolume for requested data
			INCORRECT_SUBVOLUME			= 2,
			
			///	Uncorrect resolution for requested data
			INCORRECT_RESOLUTION		= 1,
			
			///	Correct tile returned
			CORRECT						= 0,
		};

		/// <summary>
		/// Tile data returned by getRequestedData
		/// </summary>
		public struct DataInfo
		{
			/// <summary>
			/// CORRECT (0) is the only success value. Every other ErrorValues member is nonzero,
			/// from 1 to 10.
			/// </summary>
			private SoLDMDataAccess.ErrorValues errorFlag;
			private SoLDMTileID tileID;
			private SbVec3i32 tileDimension;
			private SbBox3i32 tilePosition;
			/// <summary>
			/// A raw pointer with no length. Nothing in this struct records how many bytes it
			/// covers.
			/// </summary>
			private unsafe void* tileData;
			/// <summary>
			/// Tile dimension
			/// </summary>
			public SbVec3i32 TileDimension
			{
				get{return tileDimension;}
                set { SbVec3i32.op_Assign(ref tileDimension, ref value); }
			}
			/// <summary>
			/// Tile position in the LDM structure
			/// </summary>
			public SbBox3i32 TilePosition
			{
				get{return tilePosition;}
				set{tilePosition = value;}
			}
			/// <summary>
			/// Return the error value
			/// </summary>
			public SoLDMDataAccess.ErrorValues ErrorFlag
			{
				get{return errorFlag;}
				set{errorFlag = value;}
			}
			/// <summary>
			/// Tile identifier in the LDM structure
			/// </summary>
			public SoLDMTileID TileID
			{
				get{return tileID;}
				set{tileID = value;}
			}
			/// <summary>
			/// Pointer to the TileData
			/// </summary>
			public unsafe SbNativeArray TileData
			{
				// Every read wraps the same raw pointer in a new SbNativeByteArray. There is no
				// setter.
				get{return new SbNativeByteArray ((byte*)tileData);}
			}
		}

		/// <summary>
		/// Information about Trace data
		/// </summary>
		public struct DataInfoTrace
		{
			private SoLDMDataAccess.ErrorValues errorFlag;
			private int bufferSize;
			private int bufferDimension;
			/// <summary>
			/// Return the dimension of the buffer returned by getRequestedData()
			/// </summary>
			public int BufferDimension
			{
				get{return bufferDimension;}
				set{bufferDimension = value;}
			}
			/// <summary>
			/// Return the number of points returned by getRequestedData()
			/// </summary>
			public int BufferSize
			{
				get{return bufferSize;}
				set{bufferSize = value;}
			}
			/// <summary>
			/// Return the error value
			/// </summary>
			public SoLDMDataAccess.ErrorValues ErrorFlag
			{
				get{return errorFlag;}
				set{errorFlag = value;}
			}
		}

		/// <summary>
		/// Information about Polyline data
		/// </summary>
		unsafe public class DataInfoPolyLine : SoNetBase
		{
			protected void InitializeManagedFields()
			{
			}
			/// <summary>
			/// Return the number of points returned by getRequestedData()
			/// </summary>
			public unsafe int BufferSize
			{
				get
				{
					IntPtr HandleThis;
					HandleThis = m_HandleContainer.Handle;
					// The int* arithmetic steps in 4-byte units, so slot 2 is byte offset 2 * 4 =
					// 8. ErrorFlag uses offset 4, and no property here touches slot 0.
					return *((int*)((int*)HandleThis.ToPointer() + 2));
				}
				set
				{
					IntPtr HandleThis;
					HandleThis = m_HandleContainer.Handle;
					*((int*)((int*)HandleThis.ToPointer() + 2)) = (value);
				}
			}
			/// <summary>
			/// Return the error value
			/// </summary>
			public unsafe SoLDMDataAccess.ErrorValues ErrorFlag
			{
				set
				{
					IntPtr HandleThis;
					HandleThis = m_HandleContainer.Handle;
					*((int*)((int*)HandleThis.ToPointer() + 1)) = ((int)value);
				}
				get
				{
					IntPtr HandleThis;
					HandleThis = m_HandleContainer.Handle;
					// Slot 1, byte offset 4. The stored int is cast back without a range check, so
					// a value outside 0 to 10 comes back as an unnamed ErrorValues value.
					return (SoLDMDataAccess.ErrorValues)(*((int*)((int*)HandleThis.ToPointer() + 1)));
				}
			}
			/// <summary>
			/// Number of segments
			/// </summary>
			public unsafe int NumSegment
			{
				set
				{
					IntPtr HandleThis;
					HandleThis = m_HandleContainer.Handle;
					*((int*)((int*)HandleThis.ToPointer() + 3)) = (value);
				}
				get
				{
					IntPtr HandleThis;
					HandleThis = m_HandleContainer.Handle;
					// Slot 3, byte offset 12.
					return *((int*)((int*)HandleThis.ToPointer() + 3));
				}
			}
			/// <summary>
			/// Number of points for each segment
			/// </summary>
			public unsafe SbNativeInt32Array SegmentBufferSize
			{
				get
				{
					IntPtr HandleThis;
					HandleThis = m_HandleContainer.Handle;
					// Reads the int in slot 5 (byte offset 20) and passes that int value itself to
					// SbNativeInt32Array.
					return new SbNativeInt32Array (*((int*)((int*)HandleThis.ToPointer() + 5)));
				}
			}
			#region constructors
			/// <summary>
			/// Do not call directly! Constructor for implicit call from derived classes.
			/// </summary>
			/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
			protected internal DataInfoPolyLine(ConstructorCommand c) : base(c)
			{
				//not constructing an underlying object -- just calling base class constructor
			}

			/// <summary>
			/// Do not call directly! Constructor for instance creation -- do not call.
			/// </summary>
			/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
			/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
			unsafe protected internal DataInfoPolyLine(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
			{
				// InitializeManagedFields is not called here. Every property reads native memory
				// directly, so there is nothing to set up.
				bool constructionSucceeded = false;
				try
				{
					// This is just calling the base class constructor.
					// Cast handle to right type.
					global::SoLDMDataAccess.DataInfoPolyLine* pTempHandle = (global::SoLDMDataAccess.DataInfoPolyLine*)(obj.ToPointer());
					// Remember native adress in an IntPtr.
					IntPtr unmanagedHandle = new IntPtr(pTempHandle);
					// Set the unmanaged handle member of this base class.
					SetUnmanagedHandle(unmanagedHandle, false);

					constructionSucceeded = true;
				}
				finally
				{
					if (!constructionSucceeded)
					{
						//the object that has been created is not used after all (due to some exception or error)
						//so there is no need for the handle
						ReleaseExistingUnmanagedHandle();
					}
				}
			}
			#endregion

			/// <summary>
			/// Dimension for each segment buffer
			/// </summary>
			public unsafe SbNativeInt32Array SegmentBufferDim
			{
				get
				{
					IntPtr HandleThis;
					HandleThis = m_HandleContainer.Handle;
					// Slot 4, byte offset 16. As with SegmentBufferSize, SbNativeInt32Array
					// receives the int value read there.
					return new SbNativeInt32Array (*((int*)((int*)HandleThis.ToPointer() + 4)));
				}
			}
		}
		
		/// <summary>
		/// Information about Plane data
		/// </summary>
		public struct DataInfoPlane
		{
			private SoLDMDataAccess.ErrorValues errorFlag;
			private int bufferSize;
			private SbVec2i32 bufferDimension;
			private int numPolygonPoints;
			private az polygonCoord;
			private ba quadCoord;
			private int uAxis;
			private int vAxis;
			/// <summary>
			/// Return the vAxis
			/// </summary>
			public int VAxis
			{
				get{return vAxis;}
				set{vAxis = value;}
			}
			/// <summary>
			/// Return the uAxis
			/// </summary>
			public int UAxis
			{
				get{return uAxis;}
				set{uAxis = value;}
			}
			/// <summary>
			/// Return the number of points returned by getRequestedData()
			/// </summary>
			public int BufferSize
			{
				get{return bufferSize;}
				set{bufferSize = value;}
			}
			/// <summary>
			/// Return the error value
			/// </summary>
			public SoLDMDataAccess.ErrorValues ErrorFlag
			{
				get{return errorFlag;}
				set{errorFlag = value;}
			}
			/// <summary>
			/// Return the dimension of the returned buffer
			/// </summary>
			public SbVec2i32 BufferDimension
			{
				// Assigns through SbVec2i32.op_Assign by reference rather than by plain struct
				// assignment. The getter still returns a copy.
				set { SbVec2i32.op_Assign(ref bufferDimension, ref value); }
				get{return bufferDimension;}
			}
			/// <summary>
			/// Return the number of polygon points
			/// </summary>
			public int NumPolygonPoints
			{
				get{return numPolygonPoints;}
				set{numPolygonPoints = value;}
			}
		}

		/// <summary>
		/// Information about Line data
		/// </summary>
		public struct DataInfoLine
		{
			private SoLDMDataAccess.ErrorValues errorFlag;
			private int bufferSize;
			private int bufferDimension;
			private bb lineCoord;
			/// <summary>
			/// Return the dimension of the returned buffer
			/// </summary>
			public int BufferDimension
			{
				get{return bufferDimension;}
				set{bufferDimension = value;}
			}
			/// <summary>
			/// Return the error value
			/// </summary>
			public SoLDMDataAccess.ErrorValues ErrorFlag
			{
				get{return errorFlag;}
				set{errorFlag = value;}
			}
			/// <summary>
			/// Return the number of points returned by getRequestedData()
			/// </summary>
			public int BufferSize
			{
				get{return bufferSize;}
				set{bufferSize = value;}
			}
		}

		/// <summary>
		/// Information about Subvolume data
		/// </summary>
		public struct DataInfoBox
		{
			private SoLDMDataAccess.ErrorValues errorFlag;
			private int bufferSize;
			private SbVec3i32 bufferDimension;
			/// <summary>
			/// Return the dimension of is the returned data
			/// </summary>
			public SbVec3i32 BufferDimension
			{
				// Uses SbVec3i32.op_Assign by reference, just as DataInfo.TileDimension does.
				set { SbVec3i32.op_Assign(ref bufferDimension, ref value); }
				get{return bufferDimension;}
			}
			/// <summary>
			/// Return the number of points returned by getRequestedData()
			/// </summary>
			public int BufferSize
			{
				get{return bufferSize;}
				set{bufferSize = value;}
			}
			/// <summary>
			/// Return the error value
			/// </summary>
			public SoLDMDataAccess.ErrorValues ErrorFlag
			{
				get{return errorFlag;}
				set{errorFlag = value;}
			}
		}

		/// <summary>
		/// Retrieve the tile data 
		/// </summary>
		// C++ defined in file "SoLDMDataAccess.h" line 149
		// C++ signature : final int getRequestedData(int requestId,SoLDMDataAccess::DataInfoPolyLine & infoPolyline)
		unsafe public void GetRequestedData(int requestId, DataInfoPolyLine infoPolyline)
		{
			// No value is returned. infoPolyline is passed by its native pointer, so its
			// properties read the same memory the native call receives.
			IntPtr unmanagedHandleInfoPolyline = GetUnmanagedHandle(infoPolyline);

			IntPtr HandleThis;
			HandleThis = m_HandleContainer.Handle;
			Module1.ajlx((global::SoLDMDataAccess*)HandleThis.ToPointer(), requestId, (global::SoLDMDataAccess.DataInfoPolyLine*)unmanagedHandleInfoPolyline.ToPointer());
		}

		/// <summary>
		/// Construct the 3D (or 2D) seismic line (or point) with required resolution for a required subvolume containing data in the original coordinates used for the tile request. Return the coordinates in original coordinates being this subvolume not cross sectioned by the seismic geobox.
		/// </summary>
		// C++ defined in file "SoLDMDataAccess.h" line 374
		// C++ signature : int getData(SoLDMDataAccess::DataInfoPolyLine& infoPolyline,int resolution,const SbBox3i32& subVolume,SbVec3i32 * polyline,void * objectPool=0)
		public void GetData(SoLDMDataAccess.DataInfoPolyLine infoPolyline, int resolution, [In] SbBox3i32 subVolume, SbVec3i32[] polyline)
		{
			// A null object pool. The five-argument overload turns it into a native null pointer.
			GetData(infoPolyline, resolution, subVolume, polyline, (SbNativeArray)null);
		}

		// C++ signature : int getData(SoLDMDataAccess::DataInfoPolyLine& infoPolyline,int resolution,const SbBox3i32& subVolume,SbVec3i32 * polyline,void * objectPool=0)
		unsafe public void GetData(SoLDMDataAccess.DataInfoPolyLine infoPolyline, int resolution, [In] SbBox3i32 subVolume, SbVec3i32[] polyline, SbNativeArray objectPool)
		{
			IntPtr unmanagedHandleInfoPolyline = GetUnmanagedHandle(infoPolyline);

			IntPtr HandleThis;
			HandleThis = m_HandleContainer.Handle;
			// fixed pins the polyline array for the duration of the native call, so the GC cannot
			// move it. A null or empty array yields a null pointer. subVolume is a by-value
			// parameter, so its address is that of this call's own copy.
			fixed (SbVec3i32* polylinePoints = polyline)
				Module1.SoLDMDataAccess_getData((global::SoLDMDataAccess*)HandleThis.ToPointer(), (global::SoLDMDataAccess.DataInfoPolyLine*)unmanagedHandleInfoPolyline.ToPointer(), resolution, (global::SbBox3i32*)&subVolume, (global::SbVec3i32*)polylinePoints, objectPool == null ? null : objectPool.At(0, 1));
		}
		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal SoLDMDataAccess(SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal SoLDMDataAccess(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Set to true only once the handle is stored. On any earlier throw, the finally
			// releases it.
			bool constructionSucceeded = false;
			try
			{
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::SoLDMDataAccess* pTempHandle = (global::SoLDMDataAccess*)(obj.ToPointer());
				// Remember native adress in an IntPtr.
				IntPtr unmanagedHandle = new IntPtr(pTempHandle);
				// Set the unmanaged handle member of this base class.
				SetUnmanagedHandle(unmanagedHandle, false);

				constructionSucceeded = true;
			}
			finally
			{
				if (!constructionSucceeded)
				{
					//the object that has been created is not used after all (due to some exception or error)
					//so there is no need for the handle
					ReleaseExistingUnmanagedHandle();
				}
			}
		}
		#endregion

		#region utilities
		// C++ defined in file "SoLDMDataAccess.h" line 120
		// C++ signature : void setDataSet(SoDataSet * const v)
		unsafe public void SetDataSet(SoDataSet v)
		{
			IntPtr unmanagedHandleV = GetUnmanagedHandle(v);

			IntPtr HandleThis;
			HandleThis = m_HandleContainer.Handle;
			// The data set handle goes straight to native code, with no check here.
			Module1.ajlt((global::SoLDMDataAccess*)HandleThis.ToPointer(), (global::SoDataSet*)unmanagedHandleV.ToPointer());
		}
		#endregion
	}
}
