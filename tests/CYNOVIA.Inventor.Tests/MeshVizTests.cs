namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;
	using CYNOVIA.MeshViz.Data;
	using CYNOVIA.MeshViz.Graph;
	using Xunit;

	// Jobs 12 and 13: MeshViz meshes built from a caller's arrays, mesh representations, axes and their formats.
	public class MeshVizTests
	{
		// a native object handed over by the toolkit (a zeroed block, as the native side hands them out)
		private static T FromNative<T>() where T : SoNetBase
		{
			IntPtr handle = Marshal.AllocHGlobal(8192);
			Marshal.Copy(new byte[8192], 0, handle, 8192);
			return (T)PanObjectManager.GetManagedObjectFor(handle, typeof(T));
		}

		[Fact]
		public void MeshesKeepTheSizesOfTheCallersArraysAndAFilledMeshKeepsItsMeshAndDataMapping()
		{
			var grid = new PbCartesianGrid2D(3, 2, new float[] { 0, 1, 2, 0, 1, 2 }, new float[] { 0, 0, 0, 1, 1, 1 });
			Assert.Equal(6, grid.GetNumNodes());
			Assert.Equal(2, grid.GetNumCells());
			Assert.True(grid.IsDataDuplicated());

			var mesh = new PbIndexedMesh2D(4, new float[] { 0, 1, 1, 0 }, new float[] { 0, 0, 1, 1 }, 2, new[] { 0, 1, 2, 0, 2, 3 }, new[] { 3, 3 });
			Assert.Equal(4, mesh.GetNumNodes());
			Assert.Equal(2, mesh.GetNumCells());

			// a parallel grid takes one coordinate per column and per row; a triangle mesh three indices per cell
			var paral = new PbParalCartesianGrid2D(3, 2, new float[] { 0, 1, 2 }, new float[] { 0, 1 });
			Assert.Equal(6, paral.GetNumNodes());
			Assert.Equal(2, paral.GetNumCells());
			var triangles = new PbTriangleMesh2D(4, new float[] { 0, 1, 1, 0 }, new float[] { 0, 0, 1, 1 }, 2, new[] { 0, 1, 2, 0, 2, 3 });
			Assert.Equal(2, triangles.GetNumCells());

			var filled = FromNative<PoMeshFilled>();
			var mapping = FromNative<PbLinearDataMapping>();
			filled.SetMesh(grid);
			filled.SetDataMapping(mapping);
			Assert.Same(grid, filled.GetMesh());
			Assert.Same(mapping, filled.GetDataMapping());
		}

		[Fact]
		public void ARepresentationHoldsItsMeshWhenTheCallerDropsIt()
		{
			var filled = FromNative<PoMeshFilled>();
			WeakReference dropped = SetMeshAndForget(filled);
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.True(dropped.IsAlive);
			Assert.Same(dropped.Target, filled.GetMesh());
		}

		private static WeakReference SetMeshAndForget(PoMeshFilled filled)
		{
			var grid = new PbCartesianGrid2D(2, 2, new float[4], new float[4]);
			filled.SetMesh(grid);
			return new WeakReference(grid);
		}

		[Fact]
		public void AxesKeepTheirNumericFormatAndDateFormatMappingAndTextAttributesReadBackThroughTheDllImport()
		{
			var axis = new PoPolarLinAxis(0f, 1f, 2f, 0f);
			var format = new PbNumericDisplayFormat(PbNumericDisplayFormat.FormatTypes.FLOAT_FORMAT, 2);
			axis.SetFormat(format);
			Assert.Same(format, axis.GetFormat());

			var timeAxis = new PoTimeAxis("01/01/2000", "01/01/2001", 0f);
			var dates = new PbDateFormatMapping("01/01/2000", "01/01/2001", 0f, 1f);
			timeAxis.SetDateFormatMapping(dates);
			Assert.Same(dates, timeAxis.GetDateFormatMapping());

			var textAttr = FromNative<PbMiscTextAttr>();
			textAttr.EnableProfile(true);
			Assert.True(textAttr.IsProfileEnabled());
			textAttr.EnableProfile(false);
			Assert.False(textAttr.IsProfileEnabled());
		}
	}
}
