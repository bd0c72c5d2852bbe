/*
 * Plugs caller subclasses into the volume toolkit and checks what the toolkit passes them and how
 * it uses their answers. Request gives a SliceNumberReader to a volume data and asks its LDM data
 * access for a small box. Three tests share it, one of them swapping in a global load callback
 * through LoadWatcher and resetting it to null afterwards. Further tests call a compositor, SEG-Y
 * readers with scan callbacks, and a volume render's abort callback during an offscreen render.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;
	using CYNOVIA.LDM;
	using CYNOVIA.LDM.Nodes;
	using CYNOVIA.LDM.Readers;
	using CYNOVIA.VolumeViz.Nodes;
	using CYNOVIA.VolumeViz.Readers;
	using Xunit;

	// A caller's own reader, set on a volume data, answers a data access request; a caller's compositor
	// composes the caller's inputs; the LDM load callback runs around a load; a SEG-Y reader reports its scan.
	public unsafe class VolumeVizTests
	{
		/// <summary>
		/// Reports a 4x4x4 unsigned-byte volume and fills each requested subslice with bytes coded
		/// from the slice number, so the result shows which slices were read.
		/// </summary>
		private class SliceNumberReader : SoVolumeReader
		{
			/// <summary>
			/// GetDataChar returns this value. Setting an error here makes the request fail before
			/// any slice is read.
			/// </summary>
			public ReadErrors Answer = ReadErrors.RD_NO_ERROR;
			public int SlicesAsked;
			public SbBox2i32 LastSubSlice;

			public SliceNumberReader() : base(ConstructorCommand.CreateInstance)
			{
			}

			public override ReadErrors GetDataChar(out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim)
			{
				size = new SbBox3f();
				type = SoDataSet.DataTypes.UNSIGNED_BYTE;
				dim = new SbVec3i32 { x = 4, y = 4, z = 4 };
				return Answer;
			}

			/// <summary>
			/// Writes four bytes of slice*10+i, so slice 2 gives 20, 21, 22, 23. The subslice
			/// bounds are only recorded, so the bytes depend on the slice number alone.
			/// </summary>
			public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray data)
			{
				SlicesAsked++;
				LastSubSlice = subSlice;
				SbNativeByteArray bytes = (SbNativeByteArray)data;
				for (int i = 0; i < 4; i++)
					bytes[i] = (byte)(sliceNumber * 10 + i);
			}
		}

		private static SoLDMDataAccess.DataInfoPolyLine Request(SliceNumberReader reader, byte[] result)
		{
			SoVolumeData volumeData = (SoVolumeData)PanObjectManager.GetManagedObjectFor(Marshal.AllocHGlobal(8192), typeof(SoVolumeData));
			volumeData.SetReader(reader);
			IntPtr infoMemory = Marshal.AllocHGlobal(32);
			// Zeroes the info block before it is wrapped, so its fields don't start from leftover
			// memory.
			Marshal.Copy(new byte[32], 0, infoMemory, 32);
			SoLDMDataAccess.DataInfoPolyLine info = (SoLDMDataAccess.DataInfoPolyLine)PanObjectManager.GetManagedObjectFor(infoMemory, typeof(SoLDMDataAccess.DataInfoPolyLine));
			// The box is x 1..2 by y 1..2, which is 4 bytes per slice, over z 2..3, which is two
			// slices. That makes 8 bytes, matching the result array.
			SbBox3i32 subVolume = new SbBox3i32 { min = new SbVec3i32 { x = 1, y = 1, z = 2 }, max = new SbVec3i32 { x = 2, y = 2, z = 3 } };
			// fixed pins result so the native array can point at it during GetData, and the
			// requested bytes land there.
			fixed (byte* buffer = result)
				volumeData.GetLdmDataAccess().GetData(info, 0, subVolume, new SbVec3i32[0], new SbNativeByteArray(buffer, (uint)result.Length));
			return info;
		}

		[Fact]
		public void ADataRequestAsksTheCallersReaderForTheRequestedRegionAndHandsItsBytesBack()
		{
			SliceNumberReader reader = new SliceNumberReader();
			byte[] result = new byte[8];
			SoLDMDataAccess.DataInfoPolyLine info = Request(reader, result);
			Assert.Equal(SoLDMDataAccess.ErrorValues.CORRECT, info.ErrorFlag);
			Assert.Equal(8, info.BufferSize);
			// One slice is asked per z in the box. The last subslice carries the box's x and y
			// range, and the bytes come from slices 2 and 3.
			Assert.Equal(2, reader.SlicesAsked);
			Assert.Equal(1, reader.LastSubSlice.min.x);
			Assert.Equal(2, reader.LastSubSlice.max.y);
			Assert.Equal(new byte[] { 20, 21, 22, 23, 30, 31, 32, 33 }, result);
		}

		[Fact]
		public void AReaderThatAnswersAnErrorLeavesTheRequestNotCompleted()
		{
			SliceNumberReader reader = new SliceNumberReader { Answer = SoVolumeReader.ReadErrors.RD_FILE_NOT_FOUND_ERROR };
			SoLDMDataAccess.DataInfoPolyLine info = Request(reader, new byte[8]);
			// With GetDataChar answering an error, no slice is read and the info reports
			// REQUEST_NOT_COMPLETED.
			Assert.Equal(SoLDMDataAccess.ErrorValues.REQUEST_NOT_COMPLETED, info.ErrorFlag);
			Assert.Equal(0, reader.SlicesAsked);
		}

		private class LoadWatcher : SoLDMGlobalResourceParameters
		{
			/// <summary>
			/// Never instantiated; the class exists so Watch can set the inherited static callback.
			/// </summary>
			private LoadWatcher() : base(ConstructorCommand.DontCreateInstance)
			{
			}

			public static void Watch(LDMLoadCB cb)
			{
				// The callback is shared by the whole toolkit, so a caller must reset it, as the
				// test does with null in finally.
				m_LDMLoadCB = cb;
			}
		}

		[Fact]
		public void TheLoadCallbackRunsAtTheStartAndTheEndOfADataRequest()
		{
			List<bool> loads = new List<bool>();
			LoadWatcher.Watch(startLoading => loads.Add(startLoading));
			try
			{
				// One request gives a start call (true) and an end call (false), in that order.
				Request(new SliceNumberReader(), new byte[8]);
			}
			finally
			{
				LoadWatcher.Watch(null);
			}
			Assert.Equal(new[] { true, false }, loads);
		}

		private class SumCompositor : SoDataCompositor
		{
			public int[] Ids;
			public int TileWidth;

			/// <summary>
			/// Records the ids and tile width it gets, then writes the sum of the first byte of
			/// each input to the first output byte: 3 + 4 gives 7.
			/// </summary>
			public override void Compose(SbVec3i32 tileDimension, int[] vdid, SbNativeArray[] inputBuffer, DataTypes[] dataTypes, SbNativeArray outputBuffer)
			{
				Ids = vdid;
				TileWidth = tileDimension.x;
				((SbNativeByteArray)outputBuffer)[0] = (byte)(((SbNativeByteArray)inputBuffer[0])[0] + ((SbNativeByteArray)inputBuffer[1])[0]);
			}

			public void ComposeThroughTheToolkit(SbVec3i32 tileDimension, int[] vdid, SbNativeArray[] inputBuffer, SbNativeArray outputBuffer)
			{
				// Goes through the base Compose overload with a leading flag, and the test expects
				// it to reach the override above. Both inputs are typed as unsigned bytes.
				Compose(true, tileDimension, vdid, inputBuffer, new[] { DataTypes.UNSIGNED_BYTE, DataTypes.UNSIGNED_BYTE }, outputBuffer);
			}
		}

		[Fact]
		public void TheToolkitComposesThroughTheCallersCompositorWithTheCallersInputs()
		{
			SumCompositor compositor = new SumCompositor();
			byte first = 3, second = 4, output = 0;
			// Unsafe code may take the address of a local without fixed, so the native arrays
			// point straight at first, second and output.
			compositor.ComposeThroughTheToolkit(new SbVec3i32 { x = 1, y = 1, z = 1 }, new[] { 7, 8 },
				new SbNativeArray[] { new SbNativeByteArray(&first, 1), new SbNativeByteArray(&second, 1) }, new SbNativeByteArray(&output, 1));
			Assert.Equal(new[] { 7, 8 }, compositor.Ids);
			Assert.Equal(1, compositor.TileWidth);
			Assert.Equal(7, output);
		}

		private class ScannedSegyReader : SoVRSegyFileReader
		{
			public ScannedSegyReader(SegyScanningResps answer, List<SoVRSegyFileReader> scanned) : base(ConstructorCommand.CreateInstance)
			{
				// The scan callback records its reader and returns the given answer. CONTINUE lets
				// GetDataChar succeed, and ABORT makes it return RD_UNKNOWN_ERROR.
				segyScanningCB = (percent, reader) => { scanned.Add(reader); return answer; };
			}
		}

		[Fact]
		public void ASegyReaderReportsItsScanAndAnAbortedScanIsAnError()
		{
			List<SoVRSegyFileReader> scanned = new List<SoVRSegyFileReader>();
			ScannedSegyReader continued = new ScannedSegyReader(SoVRSegyFileReader.SegyScanningResps.SCAN_CONTINUE, scanned);
			ScannedSegyReader aborted = new ScannedSegyReader(SoVRSegyFileReader.SegyScanningResps.SCAN_ABORT, scanned);
			SbBox3f size;
			SoDataSet.DataTypes type;
			SbVec3i32 dim;
			Assert.Equal(SoVolumeReader.ReadErrors.RD_NO_ERROR, continued.GetDataChar(out size, out type, out dim));
			Assert.Equal(SoVolumeReader.ReadErrors.RD_UNKNOWN_ERROR, aborted.GetDataChar(out size, out type, out dim));
			// Each reader's scan callback ran with that reader, in call order.
			Assert.Equal(new SoVRSegyFileReader[] { continued, aborted }, scanned);
		}

		[Fact]
		public void AnOffscreenRenderAsksTheVolumeRendersAbortCallbackAndAbortStopsIt()
		{
			SoVolumeRender volumeRender = Scenes.Wrap<SoVolumeRender>();
			string calls = "";
			// Logs current/total and aborts. The offscreen render therefore returns false, after
			// one call logged as 0/1.
			volumeRender.SetAbortCallback((total, current) => { calls += current + "/" + total; return SoVolumeRender.AbortCodes.ABORT; });
			Assert.False(new SoOffscreenRenderer(Scenes.Wrap<CYNOVIA.Inventor.Actions.SoGLRenderAction>()).Render(volumeRender));
			Assert.Equal("0/1", calls);
		}
	}
}
