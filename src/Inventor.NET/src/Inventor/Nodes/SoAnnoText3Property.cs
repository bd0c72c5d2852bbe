/*
 * Wraps a native annotation-text property node with three fields built over the native object's
 * memory at fixed offsets. A static pair sets and reads a maximum viewing font size through native
 * code without any instance. The two enums list choices for the enum fields in declaration order,
 * starting from 0.
 */
namespace CYNOVIA.Inventor.Nodes
{
	using System;
	using System.Runtime.InteropServices;
	using Module1 = CYNOVIA.Inventor.SoNetCI.Methods;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;

	public class SoAnnoText3Property : SoNode
	{
		public SoSFEnum renderPrintType;
		public SoSFBool isCharOrientedRasterPrint;
		public SoSFEnum fontSizeHint;
		/// <summary>
		/// By declaration order, RENDER3D_PRINT_VECTOR is 0, RENDER3D_PRINT_RASTER is 1 and
		/// RENDER2D_PRINT_RASTER is 2.
		/// </summary>
		public enum RenderPrintTypes
		{
			RENDER3D_PRINT_VECTOR,
			RENDER3D_PRINT_RASTER,
			RENDER2D_PRINT_RASTER
		}
		public enum FontSizeHints
		{
			ANNOTATION,
			FIT_VECTOR_TEXT
		}
		/// <summary>
		/// Builds renderPrintType at offset 208, isCharOrientedRasterPrint at 260 and fontSizeHint
		/// at 296 from the same handle, then the base fields.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			renderPrintType = new SoSFEnum(new IntPtr((byte*)_HandleObj.ToPointer() + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
			isCharOrientedRasterPrint = new SoSFBool(new IntPtr((byte*)_HandleObj.ToPointer() + 260), SoNetBase.ConstructorCommand.CreateFromInstance);
			fontSizeHint = new SoSFEnum(new IntPtr((byte*)_HandleObj.ToPointer() + 296), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Static, so it acts on the class and takes no node handle; the size is an unsigned 32-bit
		/// value.
		/// </summary>
		public static void SetMaxViewingFontSize(UInt32 size)
		{_ = ConstructorMutex;
			CYNOVIA.Inventor.SoNetCI.Methods.SoAnnoText3Property_setMaxViewingFontSize(size);
		}

		public static UInt32 GetMaxViewingFontSize()
		{
			_ = ConstructorMutex;
			return CYNOVIA.Inventor.SoNetCI.Methods.SoAnnoText3Property_getMaxViewingFontSize();
		}


		protected internal SoAnnoText3Property(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		/// <summary>
		/// The unqualified InitializeManagedFields call binds to this class's hiding method, so the
		/// three fields are built before the base ones.
		/// </summary>
		protected internal unsafe SoAnnoText3Property(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}
	}
}
