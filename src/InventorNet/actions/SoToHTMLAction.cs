namespace CYNOVIA.Inventor.Actions
{
	/// <summary>
	/// This class defines an action for rendering a scene graph into an HTML
	/// output file.
	/// <BR></BR> 
	/// <B>Located in file Actions/SoToHTMLAction.h.</B>
	/// <BR></BR> 
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// SoToHTMLAction is used to render a scene graph into an HTML file.
	/// <BR></BR>
	/// 
	/// <BR></BR>
	/// </summary>
	public class SoToHTMLAction : SoAction
	{
		/// <summary>
		/// Image output format.
		/// <BR></BR> 
		/// <BR></BR>
		/// 
		/// </summary>
		/// 
		public enum ImageFormats
		{
			/// <summary>
			/// Values reach native code as plain ints and must keep the native numbering.
			/// BMP_FORMAT is 0, so default(ImageFormats) is BMP_FORMAT.
			/// </summary>
			JPEG_FORMAT = 1,
			BMP_FORMAT = 0
		}


		/// <summary>
		/// Image components.
		/// <BR></BR> 
		/// <BR></BR>
		/// 
		/// </summary>
		/// 
		public enum Components
		{
			/// <summary>
			/// Listed out of numeric order; the native side receives the explicit values, not the
			/// declaration order.
			/// </summary>
			RGB = 3,
			LUMINANCE = 1,
			LUMINANCE_TRANSPARENCY = 2,
			RGB_TRANSPARENCY = 4
		}


		/// <summary>
		/// Map area shape types.
		/// <BR></BR> 
		/// <BR></BR>
		/// 
		/// </summary>
		/// 
		public enum ShapeTypes
		{
			/// <summary>
			/// NONE is 0, so default(ShapeTypes) is NONE.
			/// </summary>
			NONE = 0,
			RECTANGLE = 1,
			CIRCLE = 2,
			POLYGON = 3
		}


		/// <summary>
		/// This class adds no fields of its own, so only the base classes are bound.
		/// </summary>
		protected override void InitializeManagedFields ()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Get the current image output format.
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#SetImageFormat_sym">SetImageFormat</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe SoToHTMLAction.ImageFormats GetImageFormat()
		{
			global::SoToHTMLAction.ImageFormats returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Cast through the native enum without a range check, so an unknown native value comes
			// back as an unnamed ImageFormats value.
			returnValue = (global::SoToHTMLAction.ImageFormats)global::Module1.getImageFormat(
				(global::SoToHTMLAction*)thisPtr.ToPointer());

			return (CYNOVIA.Inventor.Actions.SoToHTMLAction.ImageFormats)returnValue;
		}


		/// <summary>
		/// Set the image output format to use when rendering.
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#GetImageFormat_sym">GetImageFormat</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe void SetImageFormat(SoToHTMLAction.ImageFormats format)
		{
			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Passed as an int without validation; a cast such as (ImageFormats)7 reaches native
			// code unchanged.
			global::Module1.setImageFormat(
				(global::SoToHTMLAction*)thisPtr.ToPointer(),
				(int)format);

		}


		/// <summary>
		/// Get the current image quality setting, a value between 0.0 and 1.0.
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#SetImageQuality_flt">SetImageQuality</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe float GetImageQuality()
		{
			float returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Returned as it is; the 0.0 to 1.0 range is not checked on this side.
			returnValue = global::Module1.getImageQuality(
				(global::SoToHTMLAction*)thisPtr.ToPointer());

			return returnValue;
		}


		/// <summary>
		/// Set the output image quality (0.0 - 1.0), to use when exporting to image file formats.
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#GetImageQuality_sym">GetImageQuality</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe void SetImageQuality(float quality)
		{
			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Not clamped here, so 1.5 is passed through as 1.5.
			global::Module1.setImageQuality(
				(global::SoToHTMLAction*)thisPtr.ToPointer(),
				quality);

		}


		/// <summary>
		/// Get the current image background color.
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#SetImageBackgroundColor_sbc">SetImageBackgroundColor</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe SbColor GetImageBackgroundColor()
		{
			System.IntPtr returnValuePtr;
			global::SbColor* returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// The native side returns a pointer, and the managed color is built from it by
			// SbColor.marshall.
			returnValue = global::Module1.getImageBackgroundColor(
				(global::SoToHTMLAction*)thisPtr.ToPointer());

			returnValuePtr = new System.IntPtr(returnValue);
			return SbColor.marshall(returnValuePtr);
		}


		/// <summary>
		/// Get the current image components type
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#SetImageComponents_sym">SetImageComponents</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe SoToHTMLAction.Components GetImageComponents()
		{
			global::SoToHTMLAction.Components returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Same unchecked double cast as GetImageFormat; values outside Components come back
			// unnamed.
			returnValue = (global::SoToHTMLAction.Components)global::Module1.
					getImageComponents(
						(global::SoToHTMLAction*)thisPtr.ToPointer());

			return (CYNOVIA.Inventor.Actions.SoToHTMLAction.Components)returnValue;
		}


		/// <summary>
		/// Set the image output components to use when rendering.
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#GetImageComponents_sym">GetImageComponents</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe void SetImageComponents(SoToHTMLAction.Components components)
		{
			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Passed as an int; any value, named or not, is forwarded.
			global::Module1.setImageComponents(
				(global::SoToHTMLAction*)thisPtr.ToPointer(),
				(int)components);

		}


		/// <summary>
		/// Get current viewport region
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#SetViewportRegion_sbv">SetViewportRegion</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe SbViewportRegion GetViewportRegion()
		{
			System.IntPtr returnValuePtr;
			global::SbViewportRegion* returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// The native side returns a pointer, and SbViewportRegion.marshall builds the managed
			// value from it.
			returnValue = global::Module1.getViewportRegion(
				(global::SoToHTMLAction*)thisPtr.ToPointer());

			returnValuePtr = new System.IntPtr(returnValue);
			return SbViewportRegion.marshall(returnValuePtr);
		}


		/// <summary>
		/// Check the image map rectangle highlight option;
		/// <BR></BR> 
		/// If specified, the region highlight will be applied while rendering;
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#SetMapHighlight_bln">SetMapHighlight</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsMapHighlight()
		{
			bool returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			int returnValueTmp;
			// Any nonzero native value counts as true.
			if (0 == global::Module1.isMapHighlight(
						(global::SoToHTMLAction*)thisPtr.ToPointer()))
				returnValueTmp = 0;
			else
				returnValueTmp = 1;

			returnValue = returnValueTmp != 0;
			return returnValue;
		}


		/// <summary>
		/// Specify the image map rectangle highlight option;
		/// <BR></BR> 
		/// If specified, the region highlight will be applied while rendering;
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#IsMapHighlight_sym">IsMapHighlight</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe void SetMapHighlight([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool onOff)
		{
			int onOffTmp;
			// The native side takes an int flag, so true becomes 1 and false becomes 0.
			if (false == onOff)
				onOffTmp = 0;
			else
				onOffTmp = 1;


			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			global::Module1.setMapHighlight(
				(global::SoToHTMLAction*)thisPtr.ToPointer(),
				onOffTmp);

		}


		/// <summary>
		/// Get the current map region shape type
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#SetRegionShapeType_sym">SetRegionShapeType</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe SoToHTMLAction.ShapeTypes GetRegionShapeType()
		{
			global::SoToHTMLAction.ShapeTypes returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Unchecked cast; an unknown native value becomes an unnamed ShapeTypes value.
			returnValue = (global::SoToHTMLAction.ShapeTypes)global::Module1.
					getRegionShapeType(
						(global::SoToHTMLAction*)thisPtr.ToPointer());

			return (CYNOVIA.Inventor.Actions.SoToHTMLAction.ShapeTypes)returnValue;
		}

		/// 
		/// <param name="c">  </param>
		protected internal SoToHTMLAction (SoNetBase.ConstructorCommand c) : 
				base(c)
		{}


		/// 
		/// <param name="obj"> Must be of type SoToHTMLAction*  </param>
		/// <param name="c">  </param>
		protected internal unsafe SoToHTMLAction (System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				// Wraps an existing native action; the base was given DontCreateInstance so
				// nothing new is created.
				global::SoToHTMLAction* myPtr = (global::SoToHTMLAction*)obj.ToPointer();
				System.IntPtr ptr = new System.IntPtr(myPtr);
				this.SetUnmanagedHandle(ptr, false);

				this.InitializeManagedFields();

				success = true;
			}
			finally
			{
				// A failure before success releases the partly built wrapper.
				if (!success)
					this.SelfFinalize();
			}
		}


		/// <summary>
		/// Specify the current map region shape type
		/// <BR></BR> 
		/// <B>See Also</B>
		/// <BR></BR>
		/// <A href="CYNOVIA.Inventor.Actions.SoToHTMLAction.html#GetRegionShapeType_sym">GetRegionShapeType</A>
		/// <BR></BR>
		/// <BR></BR>
		/// </summary>
		public unsafe void SetRegionShapeType(SoToHTMLAction.ShapeTypes type)
		{
			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// Passed as an int; NONE (0) is forwarded like any other value.
			global::Module1.setRegionShapeType(
				(global::SoToHTMLAction*)thisPtr.ToPointer(),
				(int)type);

		}


		/// <summary>
		/// Get the URL name of the rendered image
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		public unsafe string GetImageURLName()
		{
			sbyte* returnValue;

			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			// The native side returns a null-terminated byte string, which is copied into a
			// managed string on return.
			returnValue = global::Module1.getImageURLName(
				(global::SoToHTMLAction*)thisPtr.ToPointer());

			return new string(returnValue);
		}


		/// <summary>
		/// Reset the action HTML buffer for the next rendering.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		public unsafe void ResetHTMLBuffer()
		{
			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			global::Module1.resetHTMLBuffer(
				(global::SoToHTMLAction*)thisPtr.ToPointer());

		}


		/// <summary>
		/// Closes the HTML output stream.
		/// <BR></BR> 
		/// <BR></BR>
		/// </summary>
		public unsafe void CloseHTMLFile()
		{
			System.IntPtr thisPtr;
			thisPtr = m_HandleContainer.Handle;

			global::Module1.closeHTMLFile(
				(global::SoToHTMLAction*)thisPtr.ToPointer());

		}


		/// <summary>
		/// Call this method if you are sure that you won't use this instance anymore.
		/// According to the garbage automatic rules, the deletion will be more efficient.
		/// Cf. the IBM article "IBM Developer Kit for Java: Removing the reasons for Finalization"
		/// (http://www-106.ibm.com/developerworks/java/library/j-jtp01274.html).
		/// Warning: The use of this instance after such a call will cause fatal errors.
		/// </summary>
		public void SuppressFinalizeAndSelfFinalize()
		{
			// Suppressed first so the finalizer cannot release the native action a second time.
			System.GC.SuppressFinalize(this);
			this.SelfFinalize();
		}
	}
}
