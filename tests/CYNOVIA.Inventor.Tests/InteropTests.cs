namespace CYNOVIA.Inventor.Tests
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor.Misc;
	using Xunit;

	// Job 1: a native handle gives one managed wrapper of the right type; deletes are deferred.
	public class InteropTests
	{
		[Fact]
		public void HandleGivesOneWrapperOfTheAskedTypeAndAScheduledDeleteRunsWhenFlushed()
		{
			IntPtr handle = Marshal.AllocHGlobal(64);
			SoNetBase wrapper = PanObjectManager.GetManagedObjectFor(handle, typeof(SoBase));
			Assert.IsType<SoBase>(wrapper);
			Assert.Same(wrapper, PanObjectManager.GetManagedObjectFor(handle, typeof(SoBase)));

			IntPtr deleted = IntPtr.Zero;
			PanObjectManager.ScheduleDelete(h => deleted = h, new SoNetBase.HandleContainer(handle), typeof(SoBase), false);
			Assert.Equal(IntPtr.Zero, deleted);
			PanObjectManager.ScheduleDelete(h => { }, new SoNetBase.HandleContainer(IntPtr.Zero), typeof(SoBase), true);
			Assert.Equal(handle, deleted);
		}
	}
}
