namespace CYNOVIA.VolumeViz.Readers
{

	using System;
	using System.Runtime;
	using System.Runtime.InteropServices;
	using System.Runtime.ConstrainedExecution;
	using System.Security.Permissions;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Collections;
	using CYNOVIA.Inventor.Engines;
	using CYNOVIA.Inventor.Exceptions;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Sensors;
	using CYNOVIA.Inventor.Details;
	using CYNOVIA.Inventor.Actions;
	using CYNOVIA.VolumeViz.Readers;
	using CYNOVIA.VolumeViz.Nodes;
	using CYNOVIA.VolumeViz.Managers;
	
	/// <summary>
	/// Derives straight from SoNetBase and has no fields to wrap. Every accessor passes the
	/// attribute to native code as an int.
	/// </summary>
	public class SoVRSegyTraceHeaderBytePosition : CYNOVIA.Inventor.SoNetBase
	{
		/// <summary>
		/// SEGY_INLINE (1) and SEGY_CROSSLINE (5) share values with SEGY_TRACR and SEGY_CDP, so
		/// each pair is an alias. SEGY_NUM_FIELDS = 83 is one past SEGY_TSCALE = 82, which equals
		/// the count of attributes 0 through 82.
		/// </summary>
		public enum TraceAttributes
		{
			SEGY_INLINE = 1,
			SEGY_CROSSLINE = 5,
			SEGY_NUM_FIELDS = 83,
			SEGY_TSCALE = 82,
			SEGY_DTID = 81,
			SEGY_TRANSDUCTIONUNITS = 80,
			SEGY_TRANSDUCTIONCONSTANTP = 79,
			SEGY_TRANSDUCTIONCONSTANTM = 78,
			SEGY_TVMU = 77,
			SEGY_SHOTPOINTSCALE = 76,
			SEGY_SHOTPOINTNUMBER = 75,
			SEGY_CROSSLINENUMBER = 74,
			SEGY_INLINENUMBER = 73,
			SEGY_CDPY = 72,
			SEGY_CDPX = 71,
			SEGY_OTRAV = 70,
			SEGY_GAPS = 69,
			SEGY_GRNLOF = 68,
			SEGY_GRNOFR = 67,
			SEGY_GRNORS = 66,
			SEGY_TRWF = 65,
			SEGY_TIMBAS = 64,
			SEGY_SEC = 63,
			SEGY_MINUTE = 62,
			SEGY_HOUR = 61,
			SEGY_DAY = 60,
			SEGY_YEAR = 59,
			SEGY_HCS = 58,
			SEGY_LCS = 57,
			SEGY_HCF = 56,
			SEGY_LCF = 55,
			SEGY_NOFILS = 54,
			SEGY_NOFILF = 53,
			SEGY_AFILS = 52,
			SEGY_AFILF = 51,
			SEGY_TATYP = 50,
			SEGY_STAE = 49,
			SEGY_STAS = 48,
			SEGY_STYP = 47,
			SEGY_SLEN = 46,
			SEGY_SFE = 45,
			SEGY_SFS = 44,
			SEGY_CORR = 43,
			SEGY_IGI = 42,
			SEGY_IGC = 41,
			SEGY_GAIN = 40,
			SEGY_DT = 39,
			SEGY_NS = 38,
			SEGY_MUTE = 37,
			SEGY_MUTS = 36,
			SEGY_DELRT = 35,
			SEGY_LAGB = 34,
			SEGY_LAGA = 33,
			SEGY_TSTAT = 32,
			SEGY_GSTAT = 31,
			SEGY_SSTAT = 30,
			SEGY_GUT = 29,
			SEGY_SUT = 28,
			SEGY_SWEVEL = 27,
			SEGY_WEVEL = 26,
			SEGY_COUNIT = 25,
			SEGY_GY = 24,
			SEGY_GX = 23,
			SEGY_SY = 22,
			SEGY_SX = 21,
			SEGY_SCALCO = 20,
			SEGY_SCALEL = 19,
			SEGY_GWDEP = 18,
			SEGY_SWDEP = 17,
			SEGY_SDEL = 16,
			SEGY_GDEL = 15,
			SEGY_SDEPTH = 14,
			SEGY_SELEV = 13,
			SEGY_GELEV = 12,
			SEGY_OFFSET = 11,
			SEGY_DUSE = 10,
			SEGY_NHS = 9,
			SEGY_NVS = 8,
			SEGY_TRID = 7,
			SEGY_CDPT = 6,
			SEGY_CDP = 5,
			SEGY_EP = 4,
			SEGY_TRACF = 3,
			SEGY_FLDR = 2,
			SEGY_TRACR = 1,
			SEGY_TRACL = 0
		}
		
		/// <summary>
		/// GetByteFormat casts the native int straight back to this enum. A value outside 0 to 4
		/// comes back as an unnamed member.
		/// </summary>
		public enum TraceByteFormats
		{
			SEGY_IEEE_FLOAT_FORMAT = 4,
			SEGY_IBM_FLOAT_FORMAT = 3,
			SEGY_INTEGER32_FORMAT = 2,
			SEGY_INTEGER16_FORMAT = 1,
			SEGY_INTEGER8_FORMAT = 0
		}
		
		/// <summary>
		/// Empty because there are no fields. The constructor for an existing native object does
		/// not call it.
		/// </summary>
		protected void InitializeManagedFields()
		{
		}
		
		public unsafe void SetByteFormat(TraceAttributes attr, TraceByteFormats format)
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			CoinNetAddIn.SoVRSegyTraceHeaderBytePosition_setByteFormat((CoinNetAddIn.SoVRSegyTraceHeaderBytePosition*)unmanagedHandle.ToPointer(), (int)attr, (int)format);
		}
		
		/// <summary>
		/// The result is a byte, so a length can only be 0 to 255.
		/// </summary>
		public unsafe byte GetByteLength(TraceAttributes attr)
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			return CoinNetAddIn.SoVRSegyTraceHeaderBytePosition_getByteLength((CoinNetAddIn.SoVRSegyTraceHeaderBytePosition*)unmanagedHandle.ToPointer(), (int)attr);
		}
		
		public unsafe TraceByteFormats GetByteFormat(TraceAttributes attr)
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			return (TraceByteFormats)CoinNetAddIn.SoVRSegyTraceHeaderBytePosition_getByteFormat((CoinNetAddIn.SoVRSegyTraceHeaderBytePosition*)unmanagedHandle.ToPointer(), (int)attr);
		}
		
		protected internal SoVRSegyTraceHeaderBytePosition(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// No instance created by super class. Created here using model c. 
		}
		
		// Constructor when instances already created in native code.
		protected internal unsafe SoVRSegyTraceHeaderBytePosition(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): 
			base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{

			// This is necessary for classes that provide user extensions from the native 
			// environment. If an exception in thrown in user extension methods, say a contructor
			// like this, the whole thing is aborted and the instance is cleaned up and given
			// finalizers to do a proper cleanup and the exception rethrown and carried on up the
			// native stack to the caller.
			bool success = false;
			try 
			{

				 // Note that the instance is already created - now associate it with the wrapper
				 // instance. Each class specializes the unkown node handle to a specific handle.
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				success = true;
			}
			finally
			{
				if (!success) // StrongerDispose only has meaning when the constructor doesnnt finish.
					StrongerDispose();
			}
		}
		/// <summary>
		/// Allocates and constructs the native object itself, then binds it with ownership flag
		/// true.
		/// </summary>
		public unsafe SoVRSegyTraceHeaderBytePosition() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// This is necessary for classes that provide user extensions from the native 
			// environment. If an exception in thrown in user extension methods, say a contructor
			// like this, the whole thing is aborted and the instance is cleaned up and given
			// finalizers to do a proper cleanup and the exception rethrown and carried on up the
			// native stack to the caller.
			bool success = false;
			try 
			{

				// The lock is taken before allocation and released on both the success and failure
				// paths before the wrapper is bound.
				System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
				// The 416-byte block must be large enough for the native object constructed in
				// place below.
				CoinNetAddIn.SoVRSegyTraceHeaderBytePosition* result = (CoinNetAddIn.SoVRSegyTraceHeaderBytePosition*)CoinNetAddIn.@new(416);
				try
				{
					if (result != null)
					{
						// Constructs the native object in place in the block just allocated.
						result = CoinNetAddIn.SoVRSegyTraceHeaderBytePosition_constructor(result);

					}
					else
					{
						result = null;
					}
				}
				catch
				{
					// Frees the raw block and releases the lock before rethrowing, so the mutex is
					// not left held. The outer finally then runs StrongerDispose.
					CoinNetAddIn.@delete(result);
					System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
					throw;
				}
				// Released before SetUnmanagedHandle, so binding the handle runs outside the lock.
				System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
				// Passes true because this constructor allocated the object. The constructor for
				// an existing native object passes false.
				SetUnmanagedHandle(new IntPtr(result), true);
				success = true;
			}
			finally
			{
				if (!success) // StrongerDispose only has meaning when the constructor doesnnt finish.
					StrongerDispose();
			}
		}
		/// <summary>
		/// position is a byte, so only 0 to 255 can be passed.
		/// </summary>
		public unsafe void SetBytePosition(TraceAttributes attr, [In] byte position)
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			CoinNetAddIn.SoVRSegyTraceHeaderBytePosition_setBytePosition((CoinNetAddIn.SoVRSegyTraceHeaderBytePosition*)unmanagedHandle.ToPointer(), (int)attr, position);
		}
		
		public unsafe byte GetBytePosition(TraceAttributes attr)
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			return CoinNetAddIn.SoVRSegyTraceHeaderBytePosition_getBytePosition((CoinNetAddIn.SoVRSegyTraceHeaderBytePosition*)unmanagedHandle.ToPointer(), (int)attr);
		}


	}

}
