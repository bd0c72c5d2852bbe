/*
 * Tests the MeshViz wrapper classes with xUnit. Meshes built from managed coordinate arrays must
 * report their node and cell counts. Representations and axes must hand back the same objects they
 * were given. Rebuild and motion callbacks must fire, and isovalue lists, domains and copied
 * mappings must hold their values. Native-backed objects come from FromNative, which zeroes an
 * 8192-byte unmanaged block and asks PanObjectManager for a managed wrapper of the requested type.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;
	using CYNOVIA.MeshViz.Data;
	using CYNOVIA.MeshViz.Graph;
	using Xunit;

	// MeshViz meshes built from a caller's arrays, mesh representations, axes and their formats.
	public class MeshVizTests
	{
		// a native object handed over by the toolkit (a zeroed block, as the native side hands them out)
		private static T FromNative<T>() where T : SoNetBase
		{
			// AllocHGlobal leaves the memory uninitialised, so the next line copies a zero array
			// over the whole block.
			IntPtr handle = Marshal.AllocHGlobal(8192);
			Marshal.Copy(new byte[8192], 0, handle, 8192);
			return (T)PanObjectManager.GetManagedObjectFor(handle, typeof(T));
		}

		[Fact]
		public void MeshesKeepTheSizesOfTheCallersArraysAndAFilledMeshKeepsItsMeshAndDataMapping()
		{
			// With one x and one y per node, a 3×2 grid has 6 nodes and (3−1)×(2−1) = 2 cells.
			var grid = new PbCartesianGrid2D(3, 2, new float[] { 0, 1, 2, 0, 1, 2 }, new float[] { 0, 0, 0, 1, 1, 1 });
			Assert.Equal(6, grid.GetNumNodes());
			Assert.Equal(2, grid.GetNumCells());
			Assert.True(grid.IsDataDuplicated());

			// The index array 0,1,2 and 0,2,3, with two cells of 3 indices each, splits the unit
			// square into two triangles.
			var mesh = new PbIndexedMesh2D(4, new float[] { 0, 1, 1, 0 }, new float[] { 0, 0, 1, 1 }, 2, new[] { 0, 1, 2, 0, 2, 3 }, new[] { 3, 3 });
			Assert.Equal(4, mesh.GetNumNodes());
			Assert.Equal(2, mesh.GetNumCells());

			// a parallel grid takes one coordinate per column and per row; a triangle mesh three indices per cell
			var paral = new PbParalCartesianGrid2D(3, 2, new float[] { 0, 1, 2 }, new float[] { 0, 1 });
			// The grid is built from only 3 + 2 coordinates but still has 3×2 = 6 nodes.
			Assert.Equal(6, paral.GetNumNodes());
			Assert.Equal(2, paral.GetNumCells());
			var triangles = new PbTriangleMesh2D(4, new float[] { 0, 1, 1, 0 }, new float[] { 0, 0, 1, 1 }, 2, new[] { 0, 1, 2, 0, 2, 3 });
			Assert.Equal(2, triangles.GetNumCells());

			var filled = FromNative<PoMeshFilled>();
			var mapping = FromNative<PbLinearDataMapping>();
			filled.SetMesh(grid);
			filled.SetDataMapping(mapping);
			// Assert.Same checks reference identity, so the getters must return the very wrappers
			// that were set.
			Assert.Same(grid, filled.GetMesh());
			Assert.Same(mapping, filled.GetDataMapping());
		}

		[Fact]
		public void ARepresentationHoldsItsMeshWhenTheCallerDropsIt()
		{
			var filled = FromNative<PoMeshFilled>();
			// The grid is created inside a helper, so no local in this method keeps it reachable
			// and only the representation can keep it alive.
			WeakReference dropped = SetMeshAndForget(filled);
			// A forced collection that finishes finalizers would clear the weak reference if the
			// mesh were held only through a native pointer.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.True(dropped.IsAlive);
			Assert.Same(dropped.Target, filled.GetMesh());
		}

		[Fact]
		public void TouchingANodeKitRebuildsItAndCallsItsRebuildCallbacksButNotRemovedOnes()
		{
			var filled = FromNative<PoMeshFilled>();
			var calls = new System.Collections.Generic.List<string>();
			// The delegate is kept in a variable so the same instance can be removed; a fresh
			// lambda would not match it.
			PoBase.RebuildCB removed = node => calls.Add("removed");
			filled.AddPreRebuildCallback(node => calls.Add("pre"));
			filled.AddPreRebuildCallback(removed);
			filled.RemovePreRebuildCallback(removed);
			filled.AddPostRebuildCallback((node, userData) => calls.Add("post " + userData), "data");
			filled.TouchKit();
			// Pre callbacks run before post ones, and the removed one must not appear.
			Assert.Equal(new[] { "pre", "post data" }, calls);
		}

		[Fact]
		public void ARegularIsovalueListFillsTheIsovaluesFieldFromAStepOrFromARange()
		{
			var list = FromNative<CYNOVIA.MeshViz.Nodes.PoIsovaluesList>();
			// A count of 3, a start of 1 and a step of 0.5 give 1, 1.5 and 2.
			list.SetRegularIsoList(3, 1f, 0.5f);
			Assert.Equal(new[] { 1f, 1.5f, 2f }, new[] { list.isovaluesList[0], list.isovaluesList[1], list.isovaluesList[2] });
			// From 0 to 10 with 5 values the step is (10 − 0) / (5 − 1) = 2.5, so index 4 is 10.
			list.SetRegularIsoList(0f, 10f, 5);
			Assert.Equal(5, list.isovaluesList.GetNum());
			Assert.Equal(new[] { 0f, 2.5f, 10f }, new[] { list.isovaluesList[0], list.isovaluesList[1], list.isovaluesList[4] });
		}

		// a caller's non-linear data mapping: red above one half, blue below
		private class RedAboveHalf : PbNonLinearDataMapping
		{
			protected RedAboveHalf(IntPtr obj, ConstructorCommand c) : base(obj, c)
			{
				// The comparison is strict, so exactly 0.5 maps to blue.
				m_RGBMapping = value => value > 0.5f ? new SbColor { r = 1 } : new SbColor { b = 1 };
			}
		}

		[Fact]
		public void ANonLinearDataMappingMapsValuesThroughItsManagedMappingAndALinearOneDoesNot()
		{
			var mapping = FromNative<RedAboveHalf>();
			Assert.Equal(1f, mapping.GetRGBColor(0.75f).r);
			Assert.Equal(1f, mapping.GetRGBColor(0.25f).b);
			Assert.Equal(0f, FromNative<PbLinearDataMapping>().GetRGBColor(0.75f).r);
		}

		[Fact]
		public void ADomainBuiltFromABoxHasTheBoxesBounds()
		{
			// min keeps its zero default, so the box spans (0,0,0) to (1,2,3).
			var box3 = new SbBox3f { max = new SbVec3f { x = 1, y = 2, z = 3 } };
			// Two separately built domains are expected to be equal, so this relies on ==
			// comparing values.
			Assert.True(new PbDomain(ref box3) == new PbDomain(0, 0, 0, 1, 2, 3));
			var box2 = new SbBox2f { max = new SbVec2f(1, 2) };
			Assert.True(new PbDomain(ref box2) == new PbDomain(0, 0, 1, 2));
		}

		// a caller's data mapping made as a copy of another
		private class MappingCopy : PbDataMapping
		{
			public MappingCopy(PbDataMapping dataMapping) : base(dataMapping) { }
		}

		[Fact]
		public void ACopiedDataMappingHasTheSettingsOfTheOriginal()
		{
			var mapping = FromNative<PbLinearDataMapping>();
			mapping.EnableTransparency(true);
			// The copy is made after transparency is enabled, so it must take the current setting.
			Assert.True(new MappingCopy(mapping).IsTransparencyEnabled());
		}

		[Fact]
		public void MovingAProbeCallsItsMotionCallbackWithTheProbeAndTheCallersUserData()
		{
			var probe = FromNative<PoMeshProbePoint>();
			probe.SetMesh(new PbCartesianGrid2D(2, 2, new float[4], new float[4]));
			var moves = new System.Collections.Generic.List<object>();
			// userData is recorded only when the callback receives this same probe; any other
			// probe records null.
			probe.SetMotionCallback((p, cell, userData) => moves.Add(p == probe ? userData : null), "data");
			// Each SetValue changes the position, so three moves must give three calls.
			for (int i = 1; i <= 3; i++)
				probe.position.SetValue(i, 0, 0);
			Assert.Equal(new[] { "data", "data", "data" }, moves);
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
			// The flag is toggled both ways, so a value that never changes fails one of the two
			// checks.
			textAttr.EnableProfile(true);
			Assert.True(textAttr.IsProfileEnabled());
			textAttr.EnableProfile(false);
			Assert.False(textAttr.IsProfileEnabled());
		}
	}
}
