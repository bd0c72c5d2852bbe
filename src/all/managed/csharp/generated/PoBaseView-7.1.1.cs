/*
 * Wraps a native view object and exposes its viewport fields along with calls for event
 * sensitivity, point hit-testing, camera assignment and lookup by mouse position. Each instance
 * method turns the wrapper's handle into a typed pointer and forwards it to a Module1 function,
 * converting bools to and from 1/0 ints. The pointer constructor attaches an existing native
 * object, and InitializeManagedFields then wraps the two vec2f fields at fixed byte offsets from
 * that handle. SetCamera pins the viewer it is given with a GCHandle kept in a field, and
 * DisposeInternal releases that handle.
 */
namespace CYNOVIA.MeshViz.View {
using System;


	/// <summary>
	/// This class defines the properties and actions of the base view.
	/// </summary>
	public  class PoBaseView : CYNOVIA.Inventor.Nodekits.SoBaseKit {
		//
		// Static methods
		//

		//
		// Instance variables
		//

		public CYNOVIA.Inventor.Fields.SoSFVec2f viewportOrigin;
		public CYNOVIA.Inventor.Fields.SoSFVec2f viewportSize;
		/// <summary>
		/// Keeps the last viewer passed to SetCamera reachable by the garbage collector. It stays
		/// unallocated until SetCamera receives a non-null viewer.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setCamera_viewer_StrongReference;
		protected override void DisposeInternal ( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged ) {
			// Releases the viewer handle only when m_hasDispose is false and a handle exists. Base
			// disposal runs in every case.
			if (!m_hasDispose && this.m_setCamera_viewer_StrongReference.IsAllocated)
			this.m_setCamera_viewer_StrongReference.Free();
			base.DisposeInternal(disposingManaged);
		}

		protected unsafe void InitializeManagedFields () {
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				// The field objects point into the native object's memory. With handle H,
				// viewportOrigin sits at H + 328 and viewportSize at H + 368, so these offsets
				// must match the native layout. This class's fields are set first and the base
				// fields after.
				this.viewportOrigin = new CYNOVIA.Inventor.Fields.SoSFVec2f((System.IntPtr) ((long) p0 + 328) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			unsafe {
				System.IntPtr p0 = m_HandleContainer.Handle;
				this.viewportSize = new CYNOVIA.Inventor.Fields.SoSFVec2f((System.IntPtr) ((long) p0 + 368) , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance) ;
			}
			base.InitializeManagedFields();
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public unsafe bool IsSensitiveOnEvents ()
		{
			unsafe {
				// Any nonzero result from the native call maps to true.
				return 0 != Module1.aefw(((global::PoBaseView*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()));
			}
		}
		/// <summary>
		/// Returns the PoBaseView which mouseX, mouseY in pixel coordinates are within.
		/// If no view is found, it returns null.
		/// </summary>
		public static unsafe  PoBaseView GetView ( CYNOVIA.Inventor.Win.SoWinRenderArea renderArea, int mouseX, int mouseY )
		{
			CYNOVIA.MeshViz.View.PoBaseView _tempManagedReturn;
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			global::PoBaseView * cppReturn = Module1.aefz(
				(global::SoWinRenderArea*) CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(renderArea).ToPointer(),
				mouseX,
				mouseY);
			// When no view lies under the point, the method returns null rather than a wrapper.
			if (cppReturn == null) 
				return null;
			System.IntPtr intPtrReturn = (System.IntPtr) cppReturn;
			// Maps the native pointer to its managed PoBaseView through PanObjectManager instead
			// of constructing a wrapper here.
			_tempManagedReturn = (CYNOVIA.MeshViz.View.PoBaseView)
				CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(
				intPtrReturn, typeof(CYNOVIA.MeshViz.View.PoBaseView), false);
			return _tempManagedReturn;
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public unsafe bool IsPointWithinViewport ( float x, float y )
		{
			unsafe {
				return 0 != Module1.aefx(((global::PoBaseView*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),x,y);
			}
		}
		/// <summary>
		/// Assign a camera to this view
		/// </summary>
		public unsafe void SetCamera ( CYNOVIA.Inventor.Win.Viewers.SoWinViewer viewer )
		{
			// The old handle is freed before a new one is allocated, so repeated calls hold at
			// most one viewer. Passing a null viewer leaves none held.
			if (m_setCamera_viewer_StrongReference.IsAllocated)
			m_setCamera_viewer_StrongReference.Free();
			if (null != viewer)
			m_setCamera_viewer_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(viewer);
			unsafe {
				Module1.aefy(((global::PoBaseView*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),(global::SoWinViewer*) CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(viewer).ToPointer());
			}
		}
		/// <summary>
		/// Controls interaction with the view
		/// </summary>
		public unsafe void SensitiveOnEvents ( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag )
		{
			unsafe {
				int _local0;
				// true is passed to the native call as 1 and false as 0.
				if (flag) {
					_local0 = 1;
				} else {
					_local0 = 0;
				}
				Module1.aefv(((global::PoBaseView*)((System.IntPtr)m_HandleContainer.Handle).ToPointer()),((int)_local0));
			}
		}
		protected internal PoBaseView ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c ) : base(c) {
		}

		protected internal unsafe PoBaseView (System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) 
		{
			bool haveDoneInit = false;
			try {
				global::PoBaseView* temp = (global::PoBaseView*) obj.ToPointer();
				// Attaches the existing native object, since the base constructor was told not to
				// create one.
				SetUnmanagedHandle ((System.IntPtr) temp, false);
				InitializeManagedFields();
				haveDoneInit = true;
			} finally {
				// If SetUnmanagedHandle or field setup throws, haveDoneInit stays false, so ajvv
				// runs before the exception continues upward.
				if ( !haveDoneInit )
					ajvv();
			}
		}

		// Call to have someone's explicit implementation of Dispose() called.  Internal use only.
		public void akrp () {
			// Stops the finalizer from running for this object, then hands cleanup to
			// FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
