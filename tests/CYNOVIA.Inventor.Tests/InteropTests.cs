/*
 * Checks how the object manager pairs native handles with managed wrappers. A handle and type give
 * one wrapper while that wrapper lives. A new wrapper comes after collection, after Dispose, or
 * when another type is asked for. Delete callbacks wait in a queue until a flush runs them, either
 * on request or once more than ten are waiting.
 */
namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodekits;
	using CYNOVIA.MeshViz.Graph;
	using Xunit;

	// A native handle gives one managed wrapper of the right type; deletes are deferred.
	public class InteropTests
	{
		[Fact]
		public void HandleGivesOneWrapperOfTheAskedTypeAndAScheduledDeleteRunsWhenFlushed()
		{
			IntPtr handle = Marshal.AllocHGlobal(64);
			SoNetBase wrapper = PanObjectManager.GetManagedObjectFor(handle, typeof(SoBase));
			Assert.IsType<SoBase>(wrapper);
			// Asking again for the same handle and type returns the same wrapper object.
			Assert.Same(wrapper, PanObjectManager.GetManagedObjectFor(handle, typeof(SoBase)));

			IntPtr deleted = IntPtr.Zero;
			// With false the delete is only queued, so its callback has not run yet.
			PanObjectManager.ScheduleDelete(h => deleted = h, new SoNetBase.HandleContainer(handle), typeof(SoBase), false);
			Assert.Equal(IntPtr.Zero, deleted);
			// With true the queue is flushed, which runs the earlier callback with its handle.
			PanObjectManager.ScheduleDelete(h => { }, new SoNetBase.HandleContainer(IntPtr.Zero), typeof(SoBase), true);
			Assert.Equal(handle, deleted);
		}

		[Fact]
		public void AHandleAskedAsAnotherTypeOrAfterItsWrapperWasCollectedGivesANewWrapper()
		{
			IntPtr handle = Marshal.AllocHGlobal(64);
			WeakReference first = null;
			// Wrapping on another thread through a non-inlined method leaves no local holding the
			// wrapper, so the full collection can reclaim it.
			System.Threading.Thread wrap = new System.Threading.Thread(() => first = WrapAndForget(handle));
			wrap.Start();
			wrap.Join();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.False(first.IsAlive);
			// The same handle now gives a fresh SoBase. Asked as SoNodekitCatalog, it gives a
			// wrapper of that type.
			Assert.IsType<SoBase>(PanObjectManager.GetManagedObjectFor(handle, typeof(SoBase)));
			Assert.IsType<SoNodekitCatalog>(PanObjectManager.GetManagedObjectFor(handle, typeof(SoNodekitCatalog)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static WeakReference WrapAndForget(IntPtr handle)
		{
			return new WeakReference(PanObjectManager.GetManagedObjectFor(handle, typeof(SoBase)));
		}

		[Fact]
		public void TheDeleteQueueFlushesItselfPastTenDeletes()
		{
			int deletes = 0;
			// Eleven deletes are queued without a flush flag. All eleven callbacks have run by the
			// assert, so the eleventh delete set off the flush.
			for (int i = 0; i < 11; i++)
				PanObjectManager.ScheduleDelete(h => deletes++, new SoNetBase.HandleContainer(new IntPtr(i + 1)), typeof(SoBase));
			Assert.Equal(11, deletes);
		}

		[Fact]
		public void ADisposedWrapperLetsGoOfItsHandle()
		{
			IntPtr handle = Marshal.AllocHGlobal(8192);
			PoCurve curve = (PoCurve)PanObjectManager.GetManagedObjectFor(handle, typeof(PoCurve));
			// Dispose drops the pairing, so asking again gives a new wrapper.
			curve.Dispose();
			Assert.NotSame(curve, PanObjectManager.GetManagedObjectFor(handle, typeof(PoCurve)));
		}
	}
}
