/*
 * Wraps a native image shape node, giving managed access to its file path, image data, alignment
 * and size fields, and defines the enums for alignments and file types. Field wrappers are created
 * over fixed byte offsets from the native handle once that handle is set. The base class then sets
 * up its own fields.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;

	unsafe public class SoImage : SoShape
	{
		#region Enums
	    /// <summary>
	    /// The values rise from bottom to top: BOTTOM 0, HALF 1, TOP 2.
	    /// </summary>
	    public enum VertAlignments 
	    {
	        TOP = 2,
	        HALF = 1,
	        BOTTOM = 0
	    }


	    /// <summary>
	    /// The values rise from left to right: LEFT 0, CENTER 1, RIGHT 2.
	    /// </summary>
	    public enum HorAlignments 
	    {
	        RIGHT = 2,
	        CENTER = 1,
	        LEFT = 0
	    }


	    public enum FileTypes 
	    {
	        /// <summary>
	        /// NUM_FILETYPES is 12, one more than the highest listed type, RAS at 11. The listed
	        /// types run from UNKNOWN at 0 to 11.
	        /// </summary>
	        NUM_FILETYPES = 12,
	        RAS = 11,
	        PNM = 10,
	        PGX = 9,
	        JPEG2000 = 8,
	        PNG = 7,
	        BMP = 6,
	        JPEG = 5,
	        GIF = 4,
	        TIFF = 3,
	        SGI = 2,
	        UNKNOWN = 0,
	        RGB = 1
	    }


		#endregion

		#region Fields
	    public SoSFFilePathString	filename;
	    public SoSFImage			image;
	    public SoSFEnum				horAlignment;
	    public SoSFEnum				vertAlignment;
	    public SoSFInt32			width;
	    public SoSFInt32			height;
	    #endregion


		#region Methods

		protected void InitializeManagedFields()
		{
			// The offsets grow in declaration order, from filename at handle + 228 to height at
			// handle + 580. For example, width and height are 36 bytes apart.
			IntPtr fieldStorageAddress_filename = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)228);
			filename = new SoSFFilePathString(fieldStorageAddress_filename, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_image = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)348);
			image = new SoSFImage(fieldStorageAddress_image, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_horAlignment = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)440);
			horAlignment = new SoSFEnum(fieldStorageAddress_horAlignment, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_vertAlignment = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)492);
			vertAlignment = new SoSFEnum(fieldStorageAddress_vertAlignment, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_width = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)544);
			width = new SoSFInt32(fieldStorageAddress_width, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_height = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)580);
			height = new SoSFInt32(fieldStorageAddress_height, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}



		protected internal SoImage(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoImage(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// If SetUnmanagedHandle or any field wrapper throws, bCleanup stays false and
			// DisposeSafe releases the wrapper.
			bool bCleanup = false;
			try
			{
				var p = (global::SoImage*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
				InitializeManagedFields();
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}
		#endregion


		#region Finalizer
		~SoImage()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
