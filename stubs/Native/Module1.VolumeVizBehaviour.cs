// Stand-in for the native toolkit (not rebuilt here; see the README): the native custom reader of a caller's
// own SoVolumeReader keeps the reader's GCHandle at +312, where the trampolines Module1.VolumeReader* read it;
// a data set keeps its reader, hands out its data access, and answers its data type, sizes and significant bits
// from that reader; a compositor answers its data size and significant bits from its fields; a data request on a
// data set whose reader is a caller's reader asks that reader (Module1.VolumeReaderGetDataChar,
// VolumeReaderGetSubSlice) for the requested region, slice by slice, into the caller's buffer. The native custom
// compositor of a caller's own SoDataCompositor keeps its GCHandle at +384 and, asked to compose through the
// managed side, calls Module1.DataCompositorCompose.
// A data request is a load: the LDM load callback runs at its start and end; a SEG-Y reader with a scanning
// callback scans its file when asked getDataChar and reports the scan done (LdmLoad, SegyScan: written in
// Module1.VolumeVizLoadBehaviour.cs, which calls the trampolines of CYNOVIA.Inventor.Module1).
// The data set's data-transform callback runs on the data that a request reads, the LDM monitoring callback after
// the load; a memory reader answers getDataChar with the properties set on it.
// Also: SEG-Y trace header byte formats/positions kept per attribute, the DICOM data and custom converter
// constructors, SoVRMLInline's native statics. No volume file format is read and nothing is composed or
// converted by the stand-in itself.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	private const int CustomReaderHandleOffset = 312;

	internal static void* SoCustomVolumeReader_construct(void* reader, void* gcHandle)
	{
		*(int*)((byte*)reader + CustomReaderHandleOffset) = (int)gcHandle;
		Keep(reader, "CustomReader", true);
		return reader;
	}

	internal static void SoDataSet_SetReader(global::SoDataSet* p0, global::SoVolumeReader* p1, int p2)
	{
		Keep(p0, "Reader", Ptr(p1));
		Keep(p0, "ReaderOwnership", p2);
	}

	// a data set's data is its reader's: the type that the reader's getDataChar gives, and the reader's significant
	// bits, else 8 bits a byte of the datum; with no reader, what is kept on the data set
	internal static int SoDataSet_GetDataType(global::SoDataSet* p0)
	{
		void* reader = KeptPtr(p0, "Reader");
		if (reader == null)
			return KeptValue<int>(p0, "DataType");
		CYNOVIA.Inventor.SbBox3f size;
		CYNOVIA.Inventor.SbVec3i32 dim;
		int type;
		if (Kept<bool>(reader, "CustomReader"))
			VolumeReaderGetDataChar((CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader*)reader, (global::SbBox3f*)&size, &type, (global::SbVec3i32*)&dim);
		else
			SoVolumeReader_getDataChar((global::SoVolumeReader*)reader, (global::SbBox3f*)&size, &type, (global::SbVec3i32*)&dim);
		return type;
	}

	internal static int SoDataSet_GetDataSize(global::SoDataSet* p0)
	{
		return KeptPtr(p0, "Reader") == null ? KeptValue<int>(p0, "DataSize") : SoDataSet_DataSize(SoDataSet_GetDataType(p0));
	}

	internal static uint SoDataSet_GetDatumSize(global::SoDataSet* p0)
	{
		return KeptPtr(p0, "Reader") == null ? KeptValue<uint>(p0, "DatumSize") : (uint)SoDataSet_DataSize(SoDataSet_GetDataType(p0));
	}

	internal static int SoDataSet_NumSigBits(global::SoDataSet* p0)
	{
		void* reader = KeptPtr(p0, "Reader");
		if (reader == null)
			return 0;
		int bits = Kept<bool>(reader, "CustomReader")
			? VolumeReaderGetNumSignificantBits((CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader*)reader)
			: SoVolumeReader_getNumSignificantBits((global::SoVolumeReader*)reader);
		return bits > 0 ? bits : 8 * SoDataSet_DataSize(SoDataSet_GetDataType(p0));
	}

	// each data set has its data access, which serves the requests on that data set
	internal static global::SoLDMDataAccess* SoDataSet_GetLdmDataAccess(global::SoDataSet* p0)
	{
		void* access = KeptPtr(p0, "LdmDataAccess");
		if (access == null)
		{
			access = NewObject();
			Keep(p0, "LdmDataAccess", Ptr(access));
			Keep(access, "DataSet", Ptr(p0));
		}
		return (global::SoLDMDataAccess*)access;
	}

	// the toolkit's size of a datum of a SoDataSet::DataType
	internal static int SoDataSet_DataSize(int p0)
	{
		return p0 == 0 || p0 == 4 ? 1 : p0 == 1 || p0 == 5 ? 2 : 4;
	}

	// getData of a polyline on a subvolume: the data set's reader answers getDataChar, then is asked for the
	// subvolume slice by slice into the caller's buffer; the info gets the error flag (+4) and the number of values (+8)
	internal static int SoLDMDataAccess_getData(global::SoLDMDataAccess* p0, global::SoLDMDataAccess.DataInfoPolyLine* p1, int resolution, global::SbBox3i32* subVolume, global::SbVec3i32* polyline, void* buffer)
	{
		const int RequestNotCompleted = 9;
		int* info = (int*)p1;
		void* dataSet = KeptPtr(p0, "DataSet");
		info[1] = RequestNotCompleted;
		info[2] = 0;
		LdmLoad(1);
		try
		{
			return GetDataOfReader(dataSet, info, resolution, subVolume, buffer);
		}
		finally
		{
			LdmLoad(0);
			CYNOVIA.Inventor.Module1.marshal_cb_ldm_monitoring(SoDataSet_GetTileManager((global::SoDataSet*)dataSet), 0, info[2] / (double)(1 << 20), null);
		}
	}

	static partial void LdmLoad(int startLoading);

	static partial void SegyScan(void* reader, ref int abort);

	// getDataChar of the toolkit's reader: the properties set on a memory reader (size, type, dimension); a SEG-Y
	// reader scans its file first; an aborted scan is an unknown error
	internal static int SoVolumeReader_getDataChar(global::SoVolumeReader* p0, global::SbBox3f* p1, int* p2, global::SbVec3i32* p3)
	{
		const int UnknownError = 4;
		short* dim = stackalloc short[3];
		KeptTo(p0, "Properties", p1, 0, 24);
		KeptTo(p0, "Properties", p2, 24, 4);
		KeptTo(p0, "Properties", dim, 28, 6);
		for (int i = 0; i < 3; i++)
			((int*)p3)[i] = dim[i];
		int abort = 0;
		if (KeptValue<int>(p0, "ScanningCallback") != 0)
			SegyScan(p0, ref abort);
		return abort != 0 ? UnknownError : 0;
	}

	private static int GetDataOfReader(void* dataSet, int* info, int resolution, global::SbBox3i32* subVolume, void* buffer)
	{
		const int Correct = 0, IncorrectResolution = 1, IncorrectSubvolume = 2;
		void* reader = KeptPtr(dataSet, "Reader");
		if (reader == null || !Kept<bool>(reader, "CustomReader"))
			return info[1];
		CYNOVIA.Inventor.SbBox3f size;
		CYNOVIA.Inventor.SbVec3i32 dim;
		int type;
		CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* customReader = (CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader*)reader;
		if (VolumeReaderGetDataChar(customReader, (global::SbBox3f*)&size, &type, (global::SbVec3i32*)&dim) != 0)
			return info[1];
		if (resolution < 0)
			return info[1] = IncorrectResolution;
		SbBox3i32 box = *subVolume;
		if (box.xmin < 0 || box.ymin < 0 || box.zmin < 0 || box.xmin > box.xmax || box.ymin > box.ymax || box.zmin > box.zmax
			|| box.xmax >= dim.x || box.ymax >= dim.y || box.zmax >= dim.z)
			return info[1] = IncorrectSubvolume;
		int datumSize = SoDataSet_DataSize(type);
		int sliceSize = (box.xmax - box.xmin + 1) * (box.ymax - box.ymin + 1) * datumSize;
		if (buffer != null)
		{
			SbBox2i32 subSlice = new SbBox2i32 { xmin = box.xmin, ymin = box.ymin, xmax = box.xmax, ymax = box.ymax };
			for (int slice = box.zmin; slice <= box.zmax; slice++)
				VolumeReaderGetSubSlice(customReader, &subSlice, slice, (byte*)buffer + (long)(slice - box.zmin) * sliceSize);
			// the data set's transform on the data read
			CYNOVIA.Inventor.SbVec3i32 bufferDimension = new CYNOVIA.Inventor.SbVec3i32 { x = box.xmax - box.xmin + 1, y = box.ymax - box.ymin + 1, z = box.zmax - box.zmin + 1 };
			if (KeptValue<int>(dataSet, "NativeLDMDataTransformCB") != 0)
				CYNOVIA.Inventor.Module1.marshal_cb_ldm_data_transform((global::SoDataSet*)dataSet, (global::SbVec3i32*)&bufferDimension, buffer, subVolume, resolution, null);
		}
		info[2] = sliceSize / datumSize * (box.zmax - box.zmin + 1);
		return info[1] = Correct;
	}

	// the static flag of the custom volume reader, and the slice accessor's native destructor
	internal static int aawc;

	internal static void ajpn(global::SoLDMTileManager.LDMSliceAccessor* accessor)
	{
		Free(accessor);
	}

	// getRequestedData, and the toolkit's own slice accessor of a tile manager
	internal static int ajlx(global::SoLDMDataAccess* p0, int p1, global::SoLDMDataAccess.DataInfoPolyLine* p2)
	{
		return 0;
	}

	internal static global::SoLDMTileManager.LDMSliceAccessor* SoLDMTileManager_getLdmSliceAccessor(global::SoLDMTileManager* p0, ushort p1)
	{
		return (global::SoLDMTileManager.LDMSliceAccessor*)KeptPtr(p0, "LdmSliceAccessor");
	}

	internal static void SoLDMTileManager_LDMSliceAccessor_releaseOrthoSliceBuffer(global::SoLDMTileManager.LDMSliceAccessor* p0, void* p1)
	{
	}

	private const int CustomCompositorHandleOffset = 384;

	internal static global::SoCustomDataCompositor* SoCustomDataCompositor_construct(global::SoCustomDataCompositor* compositor, void* gcHandle)
	{
		*(int*)((byte*)compositor + CustomCompositorHandleOffset) = (int)gcHandle;
		Keep(compositor, "CustomCompositor", true);
		return compositor;
	}

	// compose: the toolkit's own (predefined) compose computes nothing here; asked to call the managed side, the
	// custom compositor calls its Compose with the caller's inputs
	internal static void SoDataCompositor_compose(IntPtr compositor, int callManaged, global::SbVec3i32* tileDimension, int numDataSet, int* vdid, void** inputBuffer, int* dataTypes, void* outputBuffer)
	{
		if (callManaged != 0 && Kept<bool>(compositor.ToPointer(), "CustomCompositor"))
			DataCompositorCompose((global::SoCustomDataCompositor*)compositor.ToPointer(), tileDimension, numDataSet, vdid, inputBuffer, dataTypes, outputBuffer);
	}

	// a compositor's data size and significant bits are those of its dataType (+208) and numSigBits (+260) fields
	internal static int SoDataCompositor_getDataSize(IntPtr p0)
	{
		return SoDataSet_DataSize(KeptValue<int>((byte*)(void*)p0 + 208, "Value"));
	}

	internal static int SoDataCompositor_getNumSigBits(IntPtr p0)
	{
		return KeptValue<short>((byte*)(void*)p0 + 260, "Value");
	}

	// the constructor of SoVRDicomData on the block of operator new
	internal static global::SoVRDicomData* adhf(global::SoVRDicomData* p0)
	{
		return (global::SoVRDicomData*)NewObject();
	}

	// SoVRSegyTraceHeaderBytePosition, as the gateway CoinNetAddIn names it: its byte format and position per trace attribute
	internal struct SoVRSegyTraceHeaderBytePosition { }

	internal static SoVRSegyTraceHeaderBytePosition* SoVRSegyTraceHeaderBytePosition_constructor(SoVRSegyTraceHeaderBytePosition* p0)
	{
		return p0;
	}

	internal static void SoVRSegyTraceHeaderBytePosition_setByteFormat(SoVRSegyTraceHeaderBytePosition* p0, int attr, int format)
	{
		Keep(p0, "ByteFormat" + attr, format);
	}

	internal static int SoVRSegyTraceHeaderBytePosition_getByteFormat(SoVRSegyTraceHeaderBytePosition* p0, int attr)
	{
		return KeptValue<int>(p0, "ByteFormat" + attr);
	}

	internal static byte SoVRSegyTraceHeaderBytePosition_getByteLength(SoVRSegyTraceHeaderBytePosition* p0, int attr)
	{
		return KeptValue<byte>(p0, "ByteLength" + attr);
	}

	internal static void SoVRSegyTraceHeaderBytePosition_setBytePosition(SoVRSegyTraceHeaderBytePosition* p0, int attr, byte position)
	{
		Keep(p0, "BytePosition" + attr, position);
	}

	internal static byte SoVRSegyTraceHeaderBytePosition_getBytePosition(SoVRSegyTraceHeaderBytePosition* p0, int attr)
	{
		return KeptValue<byte>(p0, "BytePosition" + attr);
	}

	// the static readAsSoFile flag and bounding box visibility of SoVRMLInline (native statics, one int each),
	// and the full URL names of an inline and an anchor (the stand-in resolves no URL)
	internal static int* abeg { get { return (int*)NativeStatic("SoVRMLInline.readAsSoFile"); } }

	internal static int* abeh { get { return (int*)NativeStatic("SoVRMLInline.boundingBoxVisibility"); } }

	private static void* NativeStatic(string name)
	{
		void* p = KeptPtr(null, name);
		if (p == null)
		{
			p = Alloc(4);
			Keep(null, name, Ptr(p));
		}
		return p;
	}

	internal static void* afqt(global::SoVRMLInline* p0)
	{
		return null;
	}

	internal static void* afof(global::SoVRMLAnchor* p0)
	{
		return null;
	}

	// the native custom converter of a caller's SoLDMConverter / SoVolumeConverter: a new object keeping its
	// client flag and the converter's GCHandle
	internal static void* SoLDMConverter_CustomLDMConverter_new(int isClient, void* gcHandle)
	{
		void* converter = NewObject();
		KeepArgs(converter, "CustomConverter", isClient, Ptr(gcHandle));
		return converter;
	}

	internal static void* SoVolumeConverter_CustomLDMConverter_new(int isClient, void* gcHandle)
	{
		return SoLDMConverter_CustomLDMConverter_new(isClient, gcHandle);
	}
}
