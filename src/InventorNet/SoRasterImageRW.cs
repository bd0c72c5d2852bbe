namespace CYNOVIA.Inventor.Image
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Image;
using CYNOVIA.Inventor;

	public class SoRasterImageRW : SoNetBase
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		// GENMASTER CODE END

		public enum OpenModes {
			/// <summary>
			/// These enums cross to unmanaged code as ints, so their numbers must not change.
			/// </summary>
			OPEN_WRITE = 1,
			OPEN_READ = 0
		};
		public enum ReadCapabilities {
			READ_UNAVAILABLE = 1,
			READ_AVAILABLE = 0
		};
		public enum WriteCapabilities {
			WRITE_UNAVAILABLE = 2,
			WRITE_FULL_IMAGE = 1,
			WRITE_SCANLINES = 0
		};

		/// <summary>
		/// Empty because this class exposes no fields over the unmanaged object.
		/// </summary>
		protected void InitializeManagedFields()
		{
		}

		// GENMASTER CODE START
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Write(CYNOVIA.Inventor.Image.SbRasterImage rasterImage)
		{
			// A missing position defaults to 0; this overload writes at (0, 0).
			return Write(rasterImage, 0, 0);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Write(CYNOVIA.Inventor.Image.SbRasterImage rasterImage, uint xPos)
		{
			return Write(rasterImage, xPos, 0);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Write(CYNOVIA.Inventor.Image.SbRasterImage rasterImage, uint xPos, uint yPos)
		{
			// Any non-zero unmanaged result means success.
			return Module1.SoRasterImageRW_write((global::SoRasterImageRW*)m_HandleContainer.Handle.ToPointer(), (global::SbRasterImage*)SoNetBase.GetUnmanagedHandle(rasterImage).ToPointer(), xPos, yPos) != 0;
		}
		// GENMASTER CODE END

		protected internal SoRasterImageRW(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoRasterImageRW(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoRasterImageRW *val = (global::SoRasterImageRW *)obj;
				// There are no fields to build, so setting the handle is the only step.
				SetUnmanagedHandle((System.IntPtr)val,false);

				// GENMASTER CODE END

				handleSet = true;
			}
			finally
			{
				if (!handleSet)
				{
					// GENMASTER CODE START
					base.Destroy();
					// GENMASTER CODE END
				}
			}
		}
		// GENMASTER CODE START
		
		public void Destroy()
		{
			// Disposes with disposingManaged false and stops the finalizer from running it again.
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END
	};
}
