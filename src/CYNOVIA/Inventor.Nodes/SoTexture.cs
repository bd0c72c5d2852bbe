/*
 * Wraps a native texture node. It offers eleven managed field wrappers over fixed offsets in the
 * native object, an instance getter and setter for the bitmap file type, and a static query of
 * hardware feature support that needs no instance. FileTypes and HW_Features are cast to int for
 * these native calls, so their numeric values must not change. Subclasses such as
 * SoIndexedTexture2 reach these fields through their own base.InitializeManagedFields call.
 */
namespace CYNOVIA.Inventor.Nodes {
using System.Runtime.InteropServices;
using System;
using CYNOVIA.Util.Native;


 	public class SoTexture : CYNOVIA.Inventor.Nodes.SoNode {

		public CYNOVIA.Inventor.Fields.SoSFBool useAutoMipmap;

		public CYNOVIA.Inventor.Fields.SoSFEnum internalFormat;

		public CYNOVIA.Inventor.Fields.SoSFBool enableCompressedTexture;

		public CYNOVIA.Inventor.Fields.SoSFEnum wrapS;

		public CYNOVIA.Inventor.Fields.SoSFEnum model;

		public CYNOVIA.Inventor.Fields.SoSFColor blendColor;

		public CYNOVIA.Inventor.Fields.SoSFBool enableBorder;

		public CYNOVIA.Inventor.Fields.SoSFVec4f borderColor;

		public CYNOVIA.Inventor.Fields.SoSFFloat maxAnisotropy;

		public CYNOVIA.Inventor.Fields.SoSFEnum minFilter;

		public CYNOVIA.Inventor.Fields.SoSFEnum magFilter;

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected unsafe void InitializeManagedFields()
		{
			System.IntPtr p;
			p = this.m_HandleContainer.Handle;
			// Each wrapper is created at the handle plus a fixed byte offset, from 208 up to 652
			// in declaration order. Every offset must match where the native object holds that
			// field.
			unsafe {System.IntPtr pUnmanagedField0 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 208); this.useAutoMipmap = new CYNOVIA.Inventor.Fields.SoSFBool(pUnmanagedField0, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField1 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 244); this.internalFormat = new CYNOVIA.Inventor.Fields.SoSFEnum(pUnmanagedField1, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField2 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 296); this.enableCompressedTexture = new CYNOVIA.Inventor.Fields.SoSFBool(pUnmanagedField2, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField3 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 332); this.wrapS = new CYNOVIA.Inventor.Fields.SoSFEnum(pUnmanagedField3, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField4 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 384); this.model = new CYNOVIA.Inventor.Fields.SoSFEnum(pUnmanagedField4, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField5 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 436); this.blendColor = new CYNOVIA.Inventor.Fields.SoSFColor(pUnmanagedField5, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField6 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 480); this.enableBorder = new CYNOVIA.Inventor.Fields.SoSFBool(pUnmanagedField6, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField7 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 516); this.borderColor = new CYNOVIA.Inventor.Fields.SoSFVec4f(pUnmanagedField7, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField8 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 564); this.maxAnisotropy = new CYNOVIA.Inventor.Fields.SoSFFloat(pUnmanagedField8, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField9 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 600); this.minFilter = new CYNOVIA.Inventor.Fields.SoSFEnum(pUnmanagedField9, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField10 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 652); this.magFilter = new CYNOVIA.Inventor.Fields.SoSFEnum(pUnmanagedField10, ConstructorCommand.CreateFromInstance);}
			// SoNode's setup runs last, after all eleven texture wrappers exist.
			base.InitializeManagedFields();
		}

		public unsafe CYNOVIA.Inventor.Nodes.SoTexture.FileTypes GetBitmapFileType()
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// The native integer is cast without a range check, so an unlisted code becomes an
			// unnamed FileTypes value.
			FileTypes returnValue = (FileTypes) global::NativeMethods.SoTexture_GetBitmapFileType((global::SoTexture*)p.ToPointer());
			return returnValue;
		}

		/// <summary>
		/// Static, so it needs no native instance, only the feature code cast to int. A nonzero
		/// result means supported.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsSupported(CYNOVIA.Inventor.Nodes.SoTexture.HW_Features feature)
		{
			System.Object locker = ConstructorMutex;
			#pragma warning restore 1634
			bool returnValue = global::NativeMethods.SoTexture_IsSupported((int)feature) != 0;
			return returnValue;
		}

		public unsafe void SetBitmapFileType(CYNOVIA.Inventor.Nodes.SoTexture.FileTypes in_type)
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// The enum is sent as its integer value, for example PNG as 7.
			global::NativeMethods.SoTexture_SetBitmapFileType((global::SoTexture*)p.ToPointer(), (int)in_type);
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoTexture(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoTexture(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// Adopts the given native pointer without creating a new object, then wires the
				// texture fields and the base ones.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Cleanup for a constructor that threw before completing.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		public new void Finalize()
		{
			GC.SuppressFinalize( this );
			// Hides Object.Finalize; it suppresses the runtime finalizer and calls
			// FinalizeFailedConstruction.
			base.FinalizeFailedConstruction();
		}

		/// <summary>
		/// UNKNOWN is 0, and NUM_FILETYPES is 14, one above the highest named type (HDRI, 13).
		/// </summary>
		public enum FileTypes
		{
			NUM_FILETYPES = 14,
			HDRI = 13,
			DDS = 12,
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
			RGB = 1,
		}

		/// <summary>
		/// AUTO is 0; the other members carry fixed, non-contiguous integer codes.
		/// </summary>
		public enum Filters
		{
			LINEAR_MIPMAP_LINEAR = 9987,
			LINEAR_MIPMAP_NEAREST = 9985,
			NEAREST_MIPMAP_LINEAR = 9986,
			NEAREST_MIPMAP_NEAREST = 9984,
			LINEAR = 9729,
			NEAREST = 9728,
			AUTO = 0,
		}

		/// <summary>
		/// IsSupported sends these values, 0 through 9, as plain integers.
		/// </summary>
		public enum HW_Features
		{
			HW_COMPRESSION_RGTC = 9,
			HW_COMPRESSION_LATC = 8,
			HW_COMPRESSION_S3TC = 7,
			HW_MIRRORED_REPEAT = 6,
			HW_EDGE_CLAMP = 5,
			HW_BORDER_CLAMP = 4,
			HW_AUTOMIPMAP = 3,
			HW_DEPTHFORMAT = 2,
			HW_FLOATFORMAT = 1,
			HW_NPOT = 0,
		}

		/// <summary>
		/// Codes run without gaps from AUTO_INTERNAL_FORMAT (0) to 64. Each *_FORMAT member, such
		/// as RGB_FORMAT at 24, is followed by its sized variants.
		/// </summary>
		public enum InternalFormats
		{
			COMPRESSED_SIGNED_RED_GREEN_RGTC2 = 64,
			COMPRESSED_RED_GREEN_RGTC2 = 63,
			COMPRESSED_SIGNED_RED_RGTC1 = 62,
			COMPRESSED_RED_RGTC1 = 61,
			COMPRESSED_SIGNED_LUMINANCE_ALPHA_LATC2 = 60,
			COMPRESSED_LUMINANCE_ALPHA_LATC2 = 59,
			COMPRESSED_SIGNED_LUMINANCE_LATC1 = 58,
			COMPRESSED_LUMINANCE_LATC1 = 57,
			COMPRESSED_RGBA = 56,
			COMPRESSED_RGB = 55,
			COMPRESSED_INTENSITY = 54,
			COMPRESSED_LUMINANCE_ALPHA = 53,
			COMPRESSED_LUMINANCE = 52,
			COMPRESSED_ALPHA = 51,
			LUMINANCE_ALPHA_FLOAT16 = 50,
			LUMINANCE_FLOAT16 = 49,
			INTENSITY_FLOAT16 = 48,
			ALPHA_FLOAT16 = 47,
			RGB_FLOAT16 = 46,
			RGBA_FLOAT16 = 45,
			LUMINANCE_ALPHA_FLOAT32 = 44,
			LUMINANCE_FLOAT32 = 43,
			INTENSITY_FLOAT32 = 42,
			ALPHA_FLOAT32 = 41,
			RGB_FLOAT32 = 40,
			RGBA_FLOAT32 = 39,
			RGBA16 = 38,
			RGBA12 = 37,
			RGB10_ALPHA2 = 36,
			RGBA8 = 35,
			RGB5_ALPHA1 = 34,
			RGBA4 = 33,
			RGBA2 = 32,
			RGBA_FORMAT = 31,
			RGB16 = 30,
			RGB12 = 29,
			RGB10 = 28,
			RGB8 = 27,
			RGB5 = 26,
			RGB4 = 25,
			RGB_FORMAT = 24,
			R3_G3_B2 = 23,
			INTENSITY16 = 22,
			INTENSITY12 = 21,
			INTENSITY8 = 20,
			INTENSITY4 = 19,
			INTENSITY_FORMAT = 18,
			LUMINANCE16_ALPHA16 = 17,
			LUMINANCE12_ALPHA12 = 16,
			LUMINANCE12_ALPHA4 = 15,
			LUMINANCE8_ALPHA8 = 14,
			LUMINANCE6_ALPHA2 = 13,
			LUMINANCE4_ALPHA4 = 12,
			LUMINANCE_ALPHA = 11,
			LUMINANCE16 = 10,
			LUMINANCE12 = 9,
			LUMINANCE8 = 8,
			LUMINANCE4 = 7,
			LUMINANCE_FORMAT = 6,
			ALPHA16 = 5,
			ALPHA12 = 4,
			ALPHA8 = 3,
			ALPHA4 = 2,
			ALPHA_FORMAT = 1,
			AUTO_INTERNAL_FORMAT = 0,
		}

		/// <summary>
		/// Named integer codes with non-sequential values; the numbers must stay as listed.
		/// </summary>
		public enum Models
		{
			COMBINE = 34160,
			ADD = 260,
			REPLACE = 7681,
			BLEND = 3042,
			DECAL = 8449,
			MODULATE = 8448,
		}

		/// <summary>
		/// Named integer codes; REPEAT and CLAMP differ by one, and the others are far apart.
		/// </summary>
		public enum WrapType
		{
			MIRRORED_REPEAT = 33648,
			CLAMP_TO_EDGE = 33071,
			CLAMP_TO_BORDER = 33069,
			CLAMP = 10496,
			REPEAT = 10497,
		}
	}
}
