/*
 * Base class for managed tile observers backed by a native observer object. Construction hands the
 * native side a weak handle to the managed instance and adopts the native pointer as this object's
 * unmanaged handle. Subclasses supply TileUpdated, which returns an abort code. Disposal queues
 * deletion of the native object.
 */
namespace CYNOVIA.Inventor {
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

	public abstract partial class SoOffscreenTileObserver : SoNetBase
	{
		
		//==============================
		// IDisposable stuff
		#region IDisposable Members
		
		unsafe protected override void DisposeInternal(bool disposingManaged)
		{
			// Guarded by m_hasDispose, so an already disposed object neither schedules a delete
			// nor reruns base cleanup.
			if (!m_hasDispose) {
				if (m_deleteUnmanagedWhenDisposing && m_HandleContainer.Handle!=IntPtr.Zero) {
					// The native object is queued for deletion through the static delegate rather
					// than deleted here.
					PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, GetType());
				}
				
				base.DisposeInternal(disposingManaged);
			}
		}
		
		#endregion
		
		public void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			((SoNetBase)this).FinalizeFailedConstruction();
		}
		
		protected static SoNetBase.DeleteDelegate deleteDelegate = new SoNetBase.DeleteDelegate(SoOffscreenTileObserverDelete);

		protected static unsafe void SoOffscreenTileObserverDelete(System.IntPtr handle) { Module1.delete(handle.ToPointer()); }

		// the native observer that calls TileUpdated back through the weak reference it holds
		internal struct CustomOffscreenTileObserver { }
		
		private unsafe CustomOffscreenTileObserver* m_tileObserver;
		private System.Runtime.InteropServices.GCHandle m_weakReference;

		// a caller's observer: its native observer holds the weak reference and calls TileUpdated back
		protected unsafe SoOffscreenTileObserver()
		{
			// Weak, so the handle held by the native observer does not keep this object from being
			// collected.
			m_weakReference = GCHandle.Alloc(this, GCHandleType.Weak);
			m_tileObserver = (CustomOffscreenTileObserver*)Module1.CustomOffscreenTileObserver_new(GCHandle.ToIntPtr(m_weakReference).ToPointer());
			SetUnmanagedHandle(new IntPtr(m_tileObserver), true);
		}
		
		public abstract SoOffscreenRenderer.AbortCodes TileUpdated(SoOffscreenRenderer offscreen, SoOffscreenTileProperty tileProperty, int numTiles);
	}
}
