/*
 * Wraps a native volume converter. For caller-built instances it creates a custom native converter
 * holding a strong handle back to the managed object. The public constructors build that converter
 * and adopt it as the unmanaged handle. The internal ones either adopt an existing native pointer,
 * passing false, or set no handle. GetReader, SampleTile and Progress are virtual, and their
 * defaults run the toolkit's implementation through private overloads. Those overloads'
 * callManaged flag routes instead to the virtual, so an override runs.
 */
namespace CYNOVIA.LDM.Converters
{
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using CYNOVIA.LDM.Readers;
using CYNOVIA.Inventor;


	public partial class SoVolumeConverter : SoBaseLDMConverter
	{
		
		private System.Runtime.InteropServices.GCHandle m_strongReference;
		private unsafe CustomLDMConverter* m_customLDMConverter;

		// The native converter of a caller's converter: the toolkit's converter whose virtuals (getReader,
		// sampleTile, progress) call the managed one back through its strong reference.
		internal struct CustomLDMConverter { }

		// this converter's native object is its custom converter
		private unsafe void CommonConstructor(bool isClient)
		{
			// Strong, so the managed object stays alive while this handle exists, even with no
			// managed references left.
			m_strongReference = System.Runtime.InteropServices.GCHandle.Alloc(this);
			lock (ConstructorMutex) {
				// isClient is passed on as 1 or 0, and creation is serialized with other
				// constructors through ConstructorMutex.
				m_customLDMConverter = (CustomLDMConverter*)Module1.SoVolumeConverter_CustomLDMConverter_new(isClient ? 1 : 0, System.Runtime.InteropServices.GCHandle.ToIntPtr(m_strongReference).ToPointer());
			}
			SetUnmanagedHandle(new System.IntPtr(m_customLDMConverter), true);
		}
		
		public SoVolumeConverter():base()
		{
			// On any failure the partly built object is finalized before the exception is
			// rethrown.
			try {
				CommonConstructor(false);
			}
			catch {
				((SoNetBase)this).FinalizeFailedConstruction();
				throw;
			}
		}
		public SoVolumeConverter(bool isClient):base(isClient)
		{
			try {
				CommonConstructor(isClient);
			}
			catch {
				((SoNetBase)this).FinalizeFailedConstruction();
				throw;
			}
		}
		
		unsafe internal SoVolumeConverter(System.IntPtr obj, ConstructorCommand c):base(c)
		{
			try {
				m_customLDMConverter = null;
				SetUnmanagedHandle(((System.IntPtr) obj.ToPointer()), false);
			}
			catch {
				((SoNetBase)this).FinalizeFailedConstruction();
				throw;
			}
		}
		
		unsafe internal SoVolumeConverter(ConstructorCommand c):base(c)
		{
			try {
				m_customLDMConverter = null;
			}
			catch {
				((SoNetBase)this).FinalizeFailedConstruction();
				throw;
			}
		}
		
		unsafe public void ListenToServer(string[] args)
		{
			// A null or empty argument array does nothing.
			if (args != null) {
				int numArgs = args.Length;
				if (numArgs >= 1) {
					// Size of a native array of string pointers: two arguments take 16 bytes with
					// 8-byte pointers, 8 with 4-byte ones.
					uint intSize = ((uint) numArgs) * (uint) sizeof(sbyte*);
					sbyte** size = (sbyte**) Module1.adnk(intSize);
					int n = args.Length;					
					System.IntPtr[] interopStrs = new System.IntPtr[n];
					for (int i = 0; i < n; i++) {
						// Each argument becomes an ANSI copy in unmanaged memory. The same
						// pointers fill the native array and are freed after the native call
						// returns.
						interopStrs[i] = Marshal.StringToHGlobalAnsi(args[i]);
						size[i] = ((sbyte*) interopStrs[i].ToPointer());
					}
					
					Module1.ajun((global::SoConverter*) this.m_HandleContainer.Handle.ToPointer(), args.Length, size);
					
					for (int i = 0; i < args.Length; i++) {
						Marshal.FreeHGlobal(interopStrs[i]);
					}
				}
			}
		}
		
		protected internal enum Aborts
		{
			CVT_ABORT = 1,
			CVT_CONTINUE = 0
		}
		
		public enum ConverterErrors
		{
			/// <summary>
			/// Zero means success, and every failure code is negative.
			/// </summary>
			CVT_NO_LDM_LICENSE = -999,
			CVT_INPUT_PARAMS_PROBLEM = -1,
			CVT_ABORTED = -9,
			CVT_CANT_READ_INPUT_FILE = -7,
			CVT_NO_ERROR = 0,
			CVT_NOT_ENOUGH_DISK_SPACE = -6,
			CVT_CANT_CREATE_HEADER_FILE = -5,
			CVT_CANT_CREATE_DATA_FILE = -4,
			CVT_CANT_OPEN_INPUT_FILE = -3,
			CVT_FILE_EXT_UNKNOWN = -2
		}
		
		public enum MessageTypes
		{
			CLEAR = 4,
			BUILD_LEVEL = 3,
			BUILD_SLAB = 2,
			INIT = 1
		}
		
		protected internal virtual CYNOVIA.LDM.Readers.SoVolumeReader GetReader(string filename, string fileExt)
		{
			// Passes false so the toolkit's own reader lookup runs; passing true here would call
			// this method again without end.
			return GetReader(false, filename, fileExt);
		}
		
		protected internal virtual void SampleTile(SbVec3i32 tileDim, int dataType, int border, SbNativeArray[] octantTile, int[] octantExists, SbNativeArray parentTile)
		{
			SampleTile(false, tileDim, dataType, border, octantTile, octantExists, parentTile);
		}
		
		protected internal virtual unsafe CYNOVIA.LDM.Converters.SoVolumeConverter.Aborts Progress(int numTilesGenerated, int numTilesToGenerate)
		{
			System.IntPtr obj = this.m_HandleContainer.Handle;
			int num = Module1.ajur(((global::SoConverter *) obj.ToPointer()), numTilesGenerated, numTilesToGenerate);
			return (SoVolumeConverter.Aborts) num;
		}
		
		// the toolkit's own getReader and sampleTile of this converter, or, asked so, the managed ones
		unsafe private CYNOVIA.LDM.Readers.SoVolumeReader GetReader(bool callManaged, string filename, string fileExt)
		{
			// True routes to the virtual, so a derived override, if any, answers instead of the
			// toolkit.
			if (callManaged)
				return GetReader(filename, fileExt);
			System.IntPtr nativeFilename = Marshal.StringToHGlobalAnsi(filename);
			System.IntPtr nativeFileExt = Marshal.StringToHGlobalAnsi(fileExt);
			// The finally frees both ANSI strings whether the native call returns or throws. A
			// null native reader comes back as null, otherwise as the managed wrapper for that
			// pointer.
			try {
				global::SoVolumeReader* reader = Module1.SoVolumeConverter_getReader((global::SoConverter*)this.m_HandleContainer.Handle.ToPointer(), (sbyte*)nativeFilename, (sbyte*)nativeFileExt);
				return reader == null ? null : (CYNOVIA.LDM.Readers.SoVolumeReader)PanObjectManager.GetManagedObjectFor(new System.IntPtr(reader), typeof(CYNOVIA.LDM.Readers.SoVolumeReader));
			}
			finally {
				Marshal.FreeHGlobal(nativeFilename);
				Marshal.FreeHGlobal(nativeFileExt);
			}
		}

		unsafe private void SampleTile(bool callManaged, SbVec3i32 tileDim, int dataType, int border, SbNativeArray[] octantTile, int[] octantExists, SbNativeArray parentTile)
		{
			if (callManaged) {
				SampleTile(tileDim, dataType, border, octantTile, octantExists, parentTile);
				return;
			}
			// One native pointer per octant on the stack; a null octant becomes a null pointer.
			void** octants = stackalloc void*[octantTile.Length];
			for (int i = 0; i < octantTile.Length; i++)
				octants[i] = octantTile[i] == null ? null : octantTile[i].At(0, 1);
			// Pins octantExists so the native call reads the array in place without it moving.
			fixed (int* exists = octantExists)
				Module1.SoVolumeConverter_sampleTile((global::SoConverter*)this.m_HandleContainer.Handle.ToPointer(), (global::SbVec3i32*)&tileDim, dataType, border, octants, exists, parentTile.At(0, 1));
		}

		unsafe private CYNOVIA.LDM.Converters.SoVolumeConverter.Aborts Progress(bool callManaged, int numTilesGenerated, int numTilesToGenerate)
		{
			CYNOVIA.LDM.Converters.SoVolumeConverter.Aborts result;
			if (callManaged) {
				result = this.Progress(numTilesGenerated, numTilesToGenerate);
				return result;
			} else {
				System.IntPtr obj = this.m_HandleContainer.Handle;
				int num = Module1.ajur(((global::SoConverter *) obj.ToPointer()), numTilesGenerated, numTilesToGenerate);
				return (SoVolumeConverter.Aborts) num;
			}
		}
		#region IDisposable Members
		
		protected void Dispose(bool disposingManaged)
		{
			// Only an undisposed object that deletes its native object on disposal and has a
			// non-zero handle queues that deletion.
			if (!this.m_hasDispose && this.m_deleteUnmanagedWhenDisposing && this.m_HandleContainer.Handle!=System.IntPtr.Zero) {
				PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, GetType());
			}
		}
		
		#endregion
		
		public void FinalizeNow() {
			// Stops the finalizer from running later, then runs the failed-construction cleanup
			// now.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
		
		protected static CYNOVIA.Inventor.SoNetBase.DeleteDelegate deleteDelegate = new CYNOVIA.Inventor.SoNetBase.DeleteDelegate(SoLDMConverterDelete);

		/// <summary>
		/// Target of deleteDelegate: deletes the native object at the handle's address.
		/// </summary>
		protected static unsafe void SoLDMConverterDelete(System.IntPtr handle) { Module1.delete(handle.ToPointer()); }
	}
}
