/*
 * Checks callbacks and data kept by output objects. It covers the offscreen renderer's tile
 * observer and abort callback, the scene manager's render callback on an idle redraw, the pens of
 * a PostScript vectorize action, and the two copy policies of a raster image. Renders run on the
 * scene read by Scenes.ReadRoot.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using CYNOVIA.HardCopy;
	using CYNOVIA.Inventor.Actions;
	using CYNOVIA.Inventor.Image;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Win;
	using Xunit;

	// Offscreen rendering, vector output and images.
	public class OutputTests
	{
		/// <summary>
		/// Records the renderer and tile count it is handed, then lets the render go on.
		/// </summary>
		private class Observer : SoOffscreenTileObserver
		{
			internal SoOffscreenRenderer offscreen;
			internal int numTiles;

			public override SoOffscreenRenderer.AbortCodes TileUpdated(SoOffscreenRenderer offscreen, SoOffscreenTileProperty tileProperty, int numTiles)
			{
				this.offscreen = offscreen;
				this.numTiles = numTiles;
				return SoOffscreenRenderer.AbortCodes.CONTINUE;
			}
		}

		[Fact]
		public void OffscreenRenderCallsTheTileObserverAndTheAbortCallbackWithTheCallersValues()
		{
			SoSeparator root = Scenes.ReadRoot();
			SoOffscreenRenderer renderer = new SoOffscreenRenderer(Scenes.Wrap<SoGLRenderAction>());
			Observer observer = new Observer();
			renderer.SetTileObserver(observer);
			string calls = "";
			// The callback logs its user data with the subimage index and count, then asks to
			// abort.
			renderer.SetAbortCallback((numSubimage, subimageCount, userData) => { calls += userData + " " + numSubimage + "/" + subimageCount + ";"; return SoOffscreenRenderer.AbortCodes.ABORT; }, "mine");

			// Render returns false because the abort callback answered ABORT. One tile was
			// reported, logged as subimage 0 of 1.
			Assert.False(renderer.Render(root));

			Assert.Same(renderer, observer.offscreen);
			Assert.Equal(1, observer.numTiles);
			Assert.Equal("mine 0/1;", calls);
		}

		[Fact]
		public void OffscreenRenderWithoutAbortCallbackContinues()
		{
			SoOffscreenRenderer renderer = new SoOffscreenRenderer(Scenes.Wrap<SoGLRenderAction>());
			renderer.SetAbortCallback((numSubimage, subimageCount) => SoOffscreenRenderer.AbortCodes.ABORT);
			// The cast picks the overload without user data. Clearing the callback removes the
			// aborting one, so Render returns true.
			renderer.SetAbortCallback((SoOffscreenRenderer.AbortCB)null);

			Assert.True(renderer.Render(Scenes.ReadRoot()));
		}

		[Fact]
		public void SceneManagerCallsItsRenderCallbackOnARedraw()
		{
			SoSceneManager manager = new SoSceneManager();
			SoSceneManager seen = null;
			object data = null;
			manager.SetRenderCallback((mgr, userData) => { seen = mgr; data = userData; }, 7);

			// The redraw is run by DoIdleTasks. The callback gets the manager and the boxed 7.
			manager.ScheduleRedraw();
			SoWin.DoIdleTasks();

			Assert.Same(manager, seen);
			Assert.Equal(7, data);
		}

		[Fact]
		public void VectorizeActionKeepsItsPens()
		{
			SoVectorizePSAction action = Scenes.Wrap<SoVectorizePSAction>();
			SbColor red = new SbColor { r = 1 }, blue = new SbColor { b = 1 };
			action.SetPenDescription(new[] { red, blue }, new[] { 0.5f, 2f });

			SbColor[] colors = new SbColor[2];
			float[] widths = new float[2];
			// GetPenDescription fills the caller's arrays, sized here to the two pens that were
			// set.
			action.GetPenDescription(colors, widths);

			Assert.Equal(new[] { red, blue }, colors);
			Assert.Equal(new[] { 0.5f, 2f }, widths);
		}

		[Fact]
		public void RasterImageCopiesItsBufferOrSharesItWithNoCopy()
		{
			SbRasterImage image = new SbRasterImage(new SbVec2i32 { x = 2, y = 1 }, SbRasterImage.Components.LUMINANCE, new byte[] { 1, 2 });
			byte[] pixels = { 7, 9 };
			// The default SetBuffer copies, so changing pixels[0] afterwards leaves the image at
			// 7.
			image.SetBuffer(pixels);
			pixels[0] = 5;
			Assert.Equal(7, image.GetBuffer()[0]);
			Assert.Equal(9, image.GetBuffer()[1]);

			// With NO_COPY the image shares the array. It sees both the earlier 5 and the later 3.
			image.SetBuffer(pixels, SbRasterImage.CopyPolicies.NO_COPY);
			pixels[1] = 3;
			Assert.Equal(5, image.GetBuffer()[0]);
			Assert.Equal(3, image.GetBuffer()[1]);
			Assert.Equal(SbRasterImage.CopyPolicies.NO_COPY, image.GetCopyPolicy());
		}
	}
}
