namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.Windows.Forms;
	using CYNOVIA.Inventor;
	using CYNOVIA.MeshViz.Data;
	using CYNOVIA.MeshViz.Graph;
	using CYNOVIA.MeshViz.Graph.Editors;
	using Xunit;

	public class MeshVizScratchTmp
	{
		[Fact]
		public void Scratch()
		{
			var pts = new[] { new SbVec2f(0, 0), new SbVec2f(1, 1) };
			new PoCurve(pts);
			new PoArrow(pts);
			new PoLabelField(pts, new[] { "a", "b" }, new float[] { 1, 2 }, 1f);
			new PoItemLegend(new SbVec2f(0, 0), new SbVec2f(1, 1), new[] { "a" });
			new PoLinearValueLegend(new SbVec2f(0, 0), new SbVec2f(1, 1));
			new PoErrorCurve(pts, new float[] { 0, 0 }, new float[] { 1, 1 });
			var ax = new PoLinearAxis(new SbVec3f(), 1f, PoCartesianAxis.Types.XY);
			new PoPolarLogAxis(0f, 1f, 2f, 0f);
			new PbRegularCartesianGrid3D(2, 2, 2, 0, 0, 0, 1, 1, 1);
			new PbHexahedronMesh3D(8, new float[8], new float[8], new float[8], 1, new int[8]);
			var form = new Form();
			var ed = new PoXtLinearAxisEditor(form);
			ed.SetUpdateFrequency(PoXtAxisEditor.UpdateFrequencies.CONTINUOUS);
			Assert.Equal(PoXtAxisEditor.UpdateFrequencies.CONTINUOUS, ed.GetUpdateFrequency());
			Assert.False(ed.IsAttached());
			var led = new PoXtItemLegendEditor(form);
		}
	}
}
