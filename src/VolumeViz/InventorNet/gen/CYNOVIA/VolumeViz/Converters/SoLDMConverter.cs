/*
 * Wraps a native LDM converter for managed code. Constructors either create a new native converter
 * that holds a strong GC handle back to this object, or wrap a native pointer that already exists.
 * The virtual GetReader, SampleTile and Progress can be overridden. Their base versions go through
 * private overloads that call the toolkit's own implementations. ListenToServer copies string
 * arguments to native ANSI strings for one native call. Disposal does not delete the native object
 * inline; it hands it to PanObjectManager.ScheduleDelete with a static delegate.
 */
namespace CYNOVIA.VolumeViz.Converters {
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Actions;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.VolumeViz.Readers;
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	
	
	public partial class SoLDMConverter : SoNetBase {
		
		#region message types
		/// <summary>
		/// Message kinds numbered from 1 (INIT) to 4 (CLEAR) and declared in reverse order; each
		/// member's number comes from its explicit value, not its position.
		/// </summary>
		public enum MessageTypes {
			CLEAR = 4,
			
			BUILD_LEVEL = 3,
			
			BUILD_SLAB = 2,
			
			INIT = 1,
		}
		#endregion
		
		#region converter errors
		/// <summary>
		/// CVT_NO_ERROR is 0 and every other code is negative (-1 to -9, plus -999), so a
		/// comparison with zero tells success from failure.
		/// </summary>
		public enum ConverterErrors {
			CVT_NO_LDM_LICENSE = -999,
			
			CVT_ABORTED = -9,
			
			CVT_CANT_READ_INPUT_FILE = -7,
			
			CVT_NOT_ENOUGH_DISK_SPACE = -6,
			
			CVT_CANT_CREATE_HEADER_FILE = -5,
			
			CVT_CANT_CREATE_DATA_FILE = -4,
			
			CVT_CANT_OPEN_INPUT_FILE = -3,
			
			CVT_FILE_EXT_UNKNOWN = -2,
			
			CVT_INPUT_PARAMS_PROBLEM = -1,
			
			CVT_NO_ERROR = 0,
		}
		#endregion
		
		#region abort enum
		/// <summary>
		/// Progress casts a native int straight to this enum, so 0 means continue and 1 means
		/// abort; any other int comes through as an unnamed Aborts value.
		/// </summary>
		protected internal enum Aborts {
			
			CVT_ABORT = 1,
			CVT_CONTINUE = 0,
		}
		#endregion

		/// <summary>
		/// One delegate shared by all instances; DisposeInternal passes it with the handle to
		/// ScheduleDelete, which is how SoLDMConverterDelete gets the native pointer.
		/// </summary>
		protected static SoNetBase.DeleteDelegate deleteDelegate = new CYNOVIA.Inventor.SoNetBase.DeleteDelegate(SoLDMConverterDelete);
		
		/// <summary>
		/// Strong GC handle to this object; its IntPtr is what the native converter receives, and
		/// it keeps the managed object reachable while the handle stays allocated.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_strongReference;
		
		/// <summary>
		/// Set only by CommonConstructor; the constructors that wrap a pointer or create nothing
		/// leave it null.
		/// </summary>
		private unsafe SoLDMConverter.CustomLDMConverter* m_customLDMConverter;

		// The native converter of a caller's converter: the toolkit's converter whose virtuals (getReader,
		// sampleTile, progress) call the managed one back through its strong reference.
		internal struct CustomLDMConverter { }

		/// <summary>
		/// The GC handle is allocated first because its pointer is an argument to the native
		/// constructor, which runs under ConstructorMutex (the same lock SoLDMProximityVisitor
		/// takes). The true passed to SetUnmanagedHandle here differs from the false used by the
		/// wrapping constructor.
		/// </summary>
		private unsafe void CommonConstructor([MarshalAs(UnmanagedType.U1)] bool isClient) {
			m_strongReference = System.Runtime.InteropServices.GCHandle.Alloc(this);
			lock (ConstructorMutex) {
				m_customLDMConverter = (SoLDMConverter.CustomLDMConverter*)Module1.SoLDMConverter_CustomLDMConverter_new(isClient ? 1 : 0, System.Runtime.InteropServices.GCHandle.ToIntPtr(m_strongReference).ToPointer());
			}
			SetUnmanagedHandle(new System.IntPtr(m_customLDMConverter), true);
		}
		
		/// <summary>
		/// Same as the isClient constructor with false.
		/// </summary>
		public SoLDMConverter() : 
				base((ConstructorCommand.DontCreateInstance)) {
			// The flag turns true only after CommonConstructor returns, so the finally block runs
			// ___finalize only when it threw; the exception still propagates.
			bool b_proxy_ExceptionRaised = false;
			try {
				CommonConstructor(false);
				b_proxy_ExceptionRaised = true;
			}
			finally {
				if ((b_proxy_ExceptionRaised == false)) {
					___finalize();
				}
			}
		}

		public unsafe SoLDMConverter([MarshalAs(UnmanagedType.U1)] bool isClient) : 
				base((ConstructorCommand.DontCreateInstance)) {
			bool b_proxy_ExceptionRaised = false;
			try {
				CommonConstructor(isClient);
				b_proxy_ExceptionRaised = true;
			}
			finally {
				if ((b_proxy_ExceptionRaised == false)) {
					___finalize();
				}
			}
		}
		
		/// <summary>
		/// Adopts the native converter at obj instead of creating one; no GC handle is allocated
		/// and m_customLDMConverter stays null.
		/// </summary>
		internal unsafe SoLDMConverter(System.IntPtr obj, ConstructorCommand c) : 
				base(c) {
			bool b_proxy_ExceptionRaised = false;
			try {
				m_customLDMConverter = ((SoLDMConverter.CustomLDMConverter*)(0));
				global::SoLDMConverter* p_proxy_obj = ((global::SoLDMConverter*)(obj.ToPointer()));
				nint p = new System.IntPtr(((void*)(p_proxy_obj)));
				SetUnmanagedHandle(p, false);
				b_proxy_ExceptionRaised = true;
			}
			finally {
				if ((b_proxy_ExceptionRaised == false)) {
					___finalize();
				}
			}
		}
		
		/// <summary>
		/// Only clears the custom-converter pointer and sets no unmanaged handle; anything else
		/// depends on what the base does with c.
		/// </summary>
		internal unsafe SoLDMConverter(ConstructorCommand c) : 
				base(c) {
			bool b_proxy_ExceptionRaised = false;
			try {
				m_customLDMConverter = ((SoLDMConverter.CustomLDMConverter*)(0));
				b_proxy_ExceptionRaised = true;
			}
			finally {
				if ((b_proxy_ExceptionRaised == false)) {
					___finalize();
				}
			}
		}
		
		/// <summary>
		/// Copies each argument to unmanaged ANSI memory, builds a native array of their pointers
		/// and passes the count and the array to the native call; a null or empty args does
		/// nothing. For 3 arguments in a 64-bit process, the pointer array needs 3 * 8 = 24 bytes.
		/// </summary>
		public unsafe void ListenToServer(string[] args) {
			if ((args != null)) {
				int i;
				nint[] ptr;
				int mLen;
				sbyte** unptr;
				uint count;
				int cLen = args.Length;
				if ((cLen >= 1)) {
					count = ((uint)(cLen));
					uint byteSize;
					// If count times the pointer size would exceed the uint range, the byte count
					// is clamped to uint.MaxValue instead of wrapping around to a small number.
					if ((count <= uint.MaxValue / (uint)IntPtr.Size)) {
						byteSize = (count * (uint)IntPtr.Size);
					}
					else {
						byteSize = 4294967295;
					}
					unptr = ((sbyte**)(Module1.zce(byteSize)));
					mLen = args.Length;
					// ptr keeps the managed copies of the string pointers so they can be freed
					// afterwards; unptr is the array the native side reads.
					ptr = new nint[mLen];
					i = 0;
					if ((0 < mLen)) {
						do  {
							nint p = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(args[i]);
							ref nint entry = ref ptr[i];
							entry = p;
							unptr[i] = ((sbyte*)(ptr[i]));
							i = (i + 1);
						}
						while ((i < args.Length));
					}
					Module1.zlo(((global::SoLDMConverter*)(m_HandleContainer.Handle.ToPointer())), args.Length, unptr);
					// The strings are freed only after the native call has returned.
					int j = 0;
					if ((j < args.Length)) {
						do  {
							System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr[j]);
							j = (j + 1);
						}
						while ((j < args.Length));
					}
				}
			}
		}
		
		#region support virtual methods (for overriding in subclasses) region

		/// <summary>
		/// Overridable hook; the default calls the private overload with false, which reaches the
		/// toolkit's getReader. An override can still get that default through base.GetReader.
		/// </summary>
		protected internal virtual CYNOVIA.LDM.Readers.SoVolumeReader GetReader(string filename, string fileExt) {
			return GetReader(false, filename, fileExt);
		}
		
		/// <summary>
		/// Same pattern as GetReader: the default goes to the toolkit's sampleTile through the
		/// private overload.
		/// </summary>
		protected internal virtual void SampleTile(CYNOVIA.Inventor.SbVec3i32 tileDim, int dataType, int border, CYNOVIA.Inventor.SbNativeArray[] octantTile, int[] octantExists, CYNOVIA.Inventor.SbNativeArray parentTile) {
			SampleTile(false, tileDim, dataType, border, octantTile, octantExists, parentTile);
		}
		
		/// <summary>
		/// The default calls the native function directly and casts its int to Aborts, which gives
		/// the same result as the private overload's false path.
		/// </summary>
		protected internal virtual unsafe SoLDMConverter.Aborts Progress(int numTilesGenerated, int numTilesToGenerate) {
			System.IntPtr p_m_HandleContainer = m_HandleContainer.Handle;
			return ((SoLDMConverter.Aborts)(Module1.zlr(((global::SoLDMConverter*)(p_m_HandleContainer.ToPointer())), numTilesGenerated, numTilesToGenerate)));
		}
		
		// the toolkit's own getReader and sampleTile of this converter, or, asked so, the managed ones
		private unsafe CYNOVIA.LDM.Readers.SoVolumeReader GetReader([MarshalAs(UnmanagedType.U1)] bool callManaged, string filename, string fileExt) {
			// true dispatches to the virtual so that an override runs; false must call the toolkit
			// directly, because the base virtual calls back here with false and would otherwise
			// recurse.
			if (callManaged) {
				return GetReader(filename, fileExt);
			}
			// Both names are copied to unmanaged memory, and the finally block frees them whether
			// or not the native call throws.
			System.IntPtr nativeFilename = Marshal.StringToHGlobalAnsi(filename);
			System.IntPtr nativeFileExt = Marshal.StringToHGlobalAnsi(fileExt);
			try {
				global::SoVolumeReader* reader = Module1.SoLDMConverter_getReader((global::SoLDMConverter*)m_HandleContainer.Handle.ToPointer(), (sbyte*)nativeFilename, (sbyte*)nativeFileExt);
				// A null native reader yields null; otherwise PanObjectManager supplies the
				// managed wrapper for that pointer.
				return reader == null ? null : (CYNOVIA.LDM.Readers.SoVolumeReader)PanObjectManager.GetManagedObjectFor(new System.IntPtr(reader), typeof(CYNOVIA.LDM.Readers.SoVolumeReader));
			}
			finally {
				Marshal.FreeHGlobal(nativeFilename);
				Marshal.FreeHGlobal(nativeFileExt);
			}
		}

		private unsafe void SampleTile([MarshalAs(UnmanagedType.U1)] bool callManaged, CYNOVIA.Inventor.SbVec3i32 tileDim, int dataType, int border, CYNOVIA.Inventor.SbNativeArray[] octantTile, int[] octantExists, CYNOVIA.Inventor.SbNativeArray parentTile) {
			if (callManaged) {
				SampleTile(tileDim, dataType, border, octantTile, octantExists, parentTile);
				return;
			}
			// One pointer slot per octant on the stack; a null octant entry becomes a null
			// pointer, and every other entry contributes what At(0, 1) returns.
			void** octants = stackalloc void*[octantTile.Length];
			for (int i = 0; i < octantTile.Length; i++)
				octants[i] = octantTile[i] == null ? null : octantTile[i].At(0, 1);
			// Pins octantExists for the native call; under fixed, a null array gives a null
			// pointer.
			fixed (int* exists = octantExists)
				Module1.SoLDMConverter_sampleTile((global::SoLDMConverter*)m_HandleContainer.Handle.ToPointer(), (global::SbVec3i32*)&tileDim, dataType, border, octants, exists, parentTile.At(0, 1));
		}

		/// <summary>
		/// Same dispatch as GetReader: true calls the overridable Progress, and false asks the
		/// native side directly.
		/// </summary>
		private unsafe SoLDMConverter.Aborts Progress([MarshalAs(UnmanagedType.U1)] bool callManaged, int numTilesGenerated, int numTilesToGenerate) {
			if (callManaged) {
				return Progress(numTilesGenerated, numTilesToGenerate);
			}
			System.IntPtr p_m_HandleContainer = m_HandleContainer.Handle;
			return ((SoLDMConverter.Aborts)(Module1.zlr(((global::SoLDMConverter*)(p_m_HandleContainer.ToPointer())), numTilesGenerated, numTilesToGenerate)));
		}
		#endregion
		
		#region Dispose and finalize regions
		#region Dispose region

		/// <summary>
		/// Deletion is scheduled only when m_hasDispose is false, m_deleteUnmanagedWhenDisposing is
		/// set and the handle is nonzero; the base cleanup runs in every case.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			if ((m_hasDispose == false)) {
				if ((m_deleteUnmanagedWhenDisposing && (m_HandleContainer.Handle != System.IntPtr.Zero))) {
					PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, GetType());
				}
			}
			base.DisposeInternal(disposingManaged);
		}
		#endregion
		#region Unmanaged delete region
		
		/// <summary>
		/// Runs zlm on the native object, then Module1.delete; a zero handle trips the assertion in
		/// debug builds and is skipped in release builds because p is then null.
		/// </summary>
		protected static unsafe void SoLDMConverterDelete(System.IntPtr handle) {
			Debug.Assert((handle != System.IntPtr.Zero));
			global::SoLDMConverter* p = ((global::SoLDMConverter*)(handle.ToPointer()));
			if ((p != null)) {
				Module1.zlm(p);
				Module1.delete(((void*)(p)));
			}
		}
		#endregion
		#region finalize
		
		/// <summary>
		/// Suppresses the finalizer first, then leaves the cleanup to
		/// SoNetBase.FinalizeFailedConstruction.
		/// </summary>
		public void Dispose() {
			GC.SuppressFinalize(this);
			((SoNetBase)(this)).FinalizeFailedConstruction();
		}
		#endregion
		#endregion
	}
}
