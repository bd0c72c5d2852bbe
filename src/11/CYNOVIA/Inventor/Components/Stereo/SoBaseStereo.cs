/*
 * Wraps a native stereo object and keeps the managed viewer passed to SetStereoViewer reachable
 * until that viewer is replaced or the object is disposed. SetStereoViewer frees any earlier
 * GCHandle, pins the new viewer with a normal handle and then gives its native pointer to
 * Module1.ajhk. DisposeInternal frees the last handle before the base disposal runs.
 * GetStereoViewer reads the viewer pointer from the native object and maps it back to a managed
 * SoWinViewer through PanObjectManager. CommonConstructor creates a new native object and stores
 * its handle with true, while the pointer constructor adopts an existing one with false.
 */
namespace CYNOVIA.Inventor.Components.Stereo
{
using CYNOVIA.Forge.STEREO;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Encoders;
using CYNOVIA.Inventor.Win;
using CYNOVIA.Inventor.Win.Viewers;
using System;
using System.Runtime.InteropServices;

	public class SoBaseStereo : SoNetBase
	{
		/// <summary>
		/// Normal GCHandle on the last non-null viewer given to SetStereoViewer. It is unallocated
		/// when no viewer was given or after it has been freed.
		/// </summary>
		private GCHandle m_setStereoViewer_viewer_StrongReference;

		// creates the native stereo object of a stereo made with new
		protected unsafe void CommonConstructor(SoStereoViewer stereoViewer)
		{
			base.SetUnmanagedHandle(new IntPtr(Module1.SoBaseStereo_ctor((global::SoStereoViewer*)(void*)SoNetBase.GetUnmanagedHandle(stereoViewer as SoNetBase))), true);
		}

		protected override void InitializeManagedFields()
		{
		}

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// GCHandle.Free throws on an unallocated handle, so it is called only when the handle
			// is allocated and m_hasDispose is still false.
			if (!base.m_hasDispose && this.m_setStereoViewer_viewer_StrongReference.IsAllocated)
			{
				this.m_setStereoViewer_viewer_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		public unsafe void SetStereoViewer(SoStereoViewer viewer)
		{
			// Freeing the previous handle first means at most one viewer is held at a time.
			// Passing null only releases the hold, but the native call is still made.
			if (this.m_setStereoViewer_viewer_StrongReference.IsAllocated)
			{
				this.m_setStereoViewer_viewer_StrongReference.Free();
			}
			if (viewer != null)
			{
				GCHandle gCHandle = GCHandle.Alloc(viewer, GCHandleType.Normal);
				this.m_setStereoViewer_viewer_StrongReference = gCHandle;
			}
			IntPtr handle = base.m_HandleContainer.Handle;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(viewer as SoNetBase);
			Module1.ajhk((global::SoBaseStereo*)(void*)handle, (global::SoStereoViewer*)(void*)unmanagedHandle);
		}

		public void SetStereoViewer()
		{
			this.SetStereoViewer(null);
		}

		protected internal SoBaseStereo(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		protected internal unsafe SoBaseStereo(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::SoBaseStereo* unmanagedHandle = (global::SoBaseStereo*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajvn();
				}
			}
		}

		protected SoBaseStereo(SoStereoViewer stereoViewer) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				SoNetBase.GetUnmanagedHandle(stereoViewer as SoNetBase);
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajvn();
				}
			}
		}

		protected SoBaseStereo() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				SoNetBase.GetUnmanagedHandle(null);
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajvn();
				}
			}
		}

		public unsafe SoStereoViewer GetStereoViewer()
		{
			IntPtr nativeObj;
			IntPtr handle = base.m_HandleContainer.Handle;
			global::SoStereoViewer* soStereoViewerPointer = Module1.ajhl((global::SoBaseStereo*)(void*)handle);
			nativeObj = new IntPtr((void*)soStereoViewerPointer);
			// The lookup result is cast with as, so a viewer that does not map to a SoWinViewer
			// comes back as null.
			return PanObjectManager.GetManagedObjectFor(nativeObj, typeof(SoWinViewer)) as SoWinViewer;
		}

		public void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

		/// <summary>
		/// ANAGLYPH and ANAGLYPH_STEREO share 4, and OPENGL_STEREO and RAW_STEREO share 3, so
		/// turning 3 or 4 back into a name may give either alias.
		/// </summary>
		public enum StereoViewTypes
		{
			PASSIVE_STEREO = 6,
			ANAGLYPH = 4,
			ANAGLYPH_STEREO = 4,
			OPENGL_STEREO = 3,
			RAW_STEREO = 3,
			HALF_SCREEN_STEREO = 2,
			INTERLACED_STEREO = 1,
			NO_STEREO_VIEW = 0
		}
	}
}
