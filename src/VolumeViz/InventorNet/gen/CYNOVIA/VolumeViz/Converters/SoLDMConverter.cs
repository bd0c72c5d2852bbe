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
		public enum MessageTypes {
			CLEAR = 4,
			
			BUILD_LEVEL = 3,
			
			BUILD_SLAB = 2,
			
			INIT = 1,
		}
		#endregion
		
		#region converter errors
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
		protected internal enum Aborts {
			
			CVT_ABORT = 1,
			CVT_CONTINUE = 0,
		}
		#endregion

		protected static SoNetBase.DeleteDelegate deleteDelegate = new CYNOVIA.Inventor.SoNetBase.DeleteDelegate(SoLDMConverterDelete);
		
		private System.Runtime.InteropServices.GCHandle m_strongReference;
		
		private unsafe SoLDMConverter.CustomLDMConverter* m_customLDMConverter;
		
		public SoLDMConverter() : 
				base((ConstructorCommand.DontCreateInstance)) {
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
					if ((count <= 1073741823)) {
						byteSize = (count << 2);
					}
					else {
						byteSize = 4294967295;
					}
					unptr = ((sbyte**)(Module1.zce(byteSize)));
					mLen = args.Length;
					ptr = new nint[mLen];
					i = 0;
					if ((0 < mLen)) {
						do  {
							nint p = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(args[i]);
							ref nint entry = ref ptr[i];
							entry = p;
							unptr[i] = ((sbyte*)(ptr[i].ToPointer()));
							i = (i + 1);
						}
						while ((i < args.Length));
					}
					Module1.zlo(((global::SoLDMConverter*)(m_customLDMConverter)), args.Length, unptr);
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

		protected internal virtual CYNOVIA.VolumeViz.Readers.SoVolumeReader GetReader(string filename, string fileExt) {
			return GetReader(false, filename, fileExt);
		}
		
		protected internal virtual void SampleTile(CYNOVIA.Inventor.SbVec3i32 tileDim, int dataType, int border, CYNOVIA.Inventor.SbNativeArray[] octantTile, int[] octantExists, CYNOVIA.Inventor.SbNativeArray parentTile) {
			SampleTile(false, tileDim, dataType, border, octantTile, octantExists, parentTile);
		}
		
		protected internal virtual unsafe SoLDMConverter.Aborts Progress(int numTilesGenerated, int numTilesToGenerate) {
			System.IntPtr p_m_HandleContainer = m_HandleContainer.Handle;
			return ((SoLDMConverter.Aborts)(Module1.zlr(((global::SoLDMConverter*)(p_m_HandleContainer.ToPointer())), numTilesGenerated, numTilesToGenerate)));
		}
		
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

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			if ((m_hasDispose == false)) {
				if ((m_deleteUnmanagedWhenDisposing && (m_HandleContainer.Handle != System.IntPtr.Zero))) {
					PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, GetType());
				}
			}
			base.Dispose(disposingManaged);
		}
		#endregion
		#region Unmanaged delete region
		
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
		
		public void Dispose() {
			GC.SuppressFinalize(this);
			((SoNetBase)(this)).FinalizeFailedConstruction();
		}
		#endregion
		#endregion
	}
}
