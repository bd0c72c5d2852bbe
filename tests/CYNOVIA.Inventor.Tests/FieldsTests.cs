/*
 * Exercises field wrappers on nodes made by Scenes.Wrap. It covers single values, color lists
 * edited in place, field comparison by value, node lists, a caller's own buffer, and bounds and
 * shape checks on reads and HSV writes.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.VRMLnodes;
	using CYNOVIA.MeshViz.Graph;
	using Xunit;

	// Set and get the values of a node's single- and multi-value fields.
	public class FieldsTests
	{
		[Fact]
		public void ValuesSetOnANodesFieldsAreReadBackAndFieldsCompareByValue()
		{
			SoCube cube = Scenes.Wrap<SoCube>();
			cube.width.SetValue(2.5f);
			Assert.Equal(2.5f, cube.width.GetValue());

			SoMFColor diffuse = Scenes.Wrap<SoMaterial>().diffuseColor;
			// SetValue leaves one red value at index 0. Set1Value at index 2 then grows the field
			// to three values, so GetNum is 3.
			diffuse.SetValue(1, 0, 0);
			diffuse.Set1Value(2, 0, 0, 1);
			// Writes through the editing array count once FinishEditing is called; index 1 becomes
			// pure green.
			SbNativeColorArray values = diffuse.StartEditing();
			values[1] = new SbColor { g = 1 };
			diffuse.FinishEditing();
			Assert.Equal(3, diffuse.GetNum());
			Assert.Equal(1f, diffuse[1].g);
			Assert.Equal(1f, diffuse[2].b);

			SoMFColor other = Scenes.Wrap<SoMaterial>().diffuseColor;
			other.SetValue(1, 0, 0);
			// other has one value against diffuse's three, so they differ. Once indexes 1 and 2
			// match as well, == holds.
			Assert.True(other != diffuse);
			other.Set1Value(1, 0, 1, 0);
			other.Set1Value(2, 0, 0, 1);
			Assert.True(other == diffuse);
			// Writes two HSV triples from index 3, growing diffuse from 3 to 5 values. The last
			// triple has saturation 0 and value 0.5, a grey, so its blue is 0.5.
			diffuse.SetHSVValues(3, 2, new float[,] { { 0.2f, 0, 0.5f }, { 0.7f, 0, 0.5f } });
			Assert.Equal(5, diffuse.GetNum());
			Assert.Equal(0.5f, diffuse[4].b);

			SoMFNode watchList = Scenes.Wrap<SoVRMLLoadSensor>().watchList;
			SoCube second = Scenes.Wrap<SoCube>();
			watchList.SetValues(0, 2, new SoNode[] { cube, second });
			Assert.Equal(2, watchList.GetNumNodes());
			Assert.Equal(1, watchList.FindNode(second));
			// Inserting at index 0 shifts second from index 1 to index 2.
			watchList.InsertNode(Scenes.Wrap<SoCube>(), 0);
			Assert.Equal(2, watchList.FindNode(second));
		}

		[Fact]
		public void AUserBufferIsHeldUntilSetValueReleasesIt()
		{
			PoCurve curve = new PoCurve(new SbVec2f[] { new SbVec2f(0, 0) });
			SbVec2f[] buffer = { new SbVec2f(1, 2), new SbVec2f(3, 4) };
			// The field now reads from the caller's array, so point[1].y is 4, taken from buffer.
			curve.point.SetValuesPointer(buffer);
			Assert.True(curve.point.IsUserDefinedBuffer);
			Assert.Equal(4f, curve.point[1].y);

			// SetValue gives up the caller's buffer and stores its own single value.
			curve.point.SetValue(5, 6);
			Assert.False(curve.point.IsUserDefinedBuffer);
			Assert.Equal(5f, curve.point[0].x);
		}

		[Fact]
		public void AStartOutsideTheValuesIsRefused()
		{
			SoMFString strings = Scenes.Wrap<SoText3>().stringField;
			// An empty string field has no index 0, so GetValues(0) throws.
			Assert.Throws<IndexOutOfRangeException>(() => strings.GetValues(0));
			SoMFFloat range = Scenes.Wrap<SoLOD>().range;
			// Set1Value at index 2 makes three values. GetValues(1) starts at index 1, so its own
			// index 1 is the 7 and its index 2 lies past the end.
			range.Set1Value(2, 7f);
			Assert.Equal(7f, range.GetValues(1)[1]);
			Assert.Throws<IndexOutOfRangeException>(() => range.GetValues(1)[2]);
			// An HSV array with 2 columns, instead of the 3 of an HSV triple, is refused with
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => Scenes.Wrap<SoMaterial>().diffuseColor.SetHSVValues(0, 2, new float[2, 2]));
		}
	}
}
