namespace CYNOVIA.Inventor.Win
{
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;


	/// <summary>Base class OpenGL rendering area manager for Windows components.</summary>
	public class SoWinGLWidget: SoWinComponent
	{
		/// <summary>
		/// The chosen value is cast to int and passed to the native SetFloatingColorBuffer.
		/// FLOAT_16 is 0 and FLOAT_32 is 1.
		/// </summary>
		public enum FloatColorBufferSizes: int
		{
			FLOAT_16_COLOR_BUFFER = 0,
			FLOAT_32_COLOR_BUFFER = 1
		}

			// Strong reference for the argument of the method setGraphicConfigTemplate
		private GCHandle m_setGraphicConfigTemplate_gTemplate_StrongReference;

		/// <summary>
		/// The template handle is freed at most once. IsAllocated also covers widgets that never
		/// had a template set, because Free on an unallocated GCHandle throws.
		/// </summary>
		protected override void DisposeInternal( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged )
		{
			if(!m_hasDispose && m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)
				m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
			base.DisposeInternal (disposingManaged);
		}

		protected internal SoWinGLWidget(ConstructorCommand c): base(c)
		{
		}

		protected override void InitializeManagedFields()
		{

			base.InitializeManagedFields();
		}

		// Marshal methods

		/// <summary>Returns TRUE if drawing is to the front buffer instead of the back.</summary>
		public unsafe bool IsDrawToFrontBufferEnable()
		{
			bool returnObj;
			int tmpret;
			tmpret = Module1.SoWinGLWidget_IsDrawToFrontBufferEnable((global::SoWinGLWidget*)m_HandleContainer.Handle);

			// Any nonzero native result counts as true.
			if (tmpret == 0)
				returnObj = false;
			else 
				returnObj = true;

			return returnObj;
		}

		/// <summary>Set the rendering to draw to the front buffer for interactive feedback.</summary>
		public unsafe void SetDrawToFrontBufferEnable ( bool enableFlag )
		{
			int _enableFlag = enableFlag? 1 : 0;
			Module1.SoWinGLWidget_SetDrawToFrontBufferEnable((global::SoWinGLWidget*) m_HandleContainer.Handle, _enableFlag);
		}


		/// <summary>Turn on or off the border around the remote window.</summary>
		public unsafe void SetBorder ( bool onOrOff )
		{
			int _onOrOff = onOrOff? 1 : 0;
			Module1.SoWinGLWidget_SetBorder((global::SoWinGLWidget*) m_HandleContainer.Handle, _onOrOff);
		}


		/// <summary>Returns TRUE if double buffering is enabled.</summary>
		public unsafe bool IsDoubleBuffer()
		{
			return Module1.SoWinGLWidget_IsDoubleBuffer((global::SoWinGLWidget*)m_HandleContainer.Handle) == 0 ? false : true;
		}


		/// <summary>Returns TRUE if a border is around the remote window.</summary>
		public unsafe bool IsBorder()
		{
			return Module1.SoWinGLWidget_IsBorder((global::SoWinGLWidget*) m_HandleContainer.Handle) == 0 ? false : true; 
		}


		/// <summary>Returns the border size</summary>
		public unsafe int GetBorderSize()
		{
			return Module1.SoWinGLWidget_GetBorderSize((global::SoWinGLWidget*) m_HandleContainer.Handle);
		}


		public unsafe void SetFullSceneAntialiasing (bool enable, float quality, int filterMask)
		{
			int _enable = enable? 1 : 0;
			Module1.SoWinGLWidget_SetFullSceneAntialiasing((global::SoWinGLWidget*)m_HandleContainer.Handle, _enable, quality, filterMask);
		}
		public unsafe void SetFullSceneAntialiasing (bool enable, float quality)
		{
			int _enable = enable? 1 : 0;
			// With no filterMask given, 15 is passed. For example, SetFullSceneAntialiasing(true,
			// 0.5f) does the same as SetFullSceneAntialiasing(true, 0.5f, 15).
			Module1.SoWinGLWidget_SetFullSceneAntialiasing((global::SoWinGLWidget*)m_HandleContainer.Handle, _enable, quality, 15);
		}
		public unsafe void SetFullSceneAntialiasing (bool enable)
		{
			int _enable = enable? 1 : 0;
			// With no quality given, -1 is passed along with filterMask 15, so
			// SetFullSceneAntialiasing(true) equals SetFullSceneAntialiasing(true, -1, 15).
			Module1.SoWinGLWidget_SetFullSceneAntialiasing((global::SoWinGLWidget*)m_HandleContainer.Handle, _enable, -1, 15);
		}


		///<summary>Specifies wether a floating point color buffer should be used instead of integer one.
		/// This functions add the SB_RGB_FLOAT_16 or SB_RGB_FLOAT_32 flag to the pixel format after
		/// validating them.</summary>
		public unsafe void SetFloatingColorBuffer ( bool enable, FloatColorBufferSizes size )
		{
			int _enable = enable? 1 : 0;
			Module1.SoWinGLWidget_SetFloatingColorBuffer((global::SoWinGLWidget*)m_HandleContainer.Handle, _enable, (int) size);
		}
		public unsafe void SetFloatingColorBuffer ( bool enable )
		{
			int _enable = enable? 1 : 0;
			// With no size given, the 16-bit buffer is used.
			Module1.SoWinGLWidget_SetFloatingColorBuffer((global::SoWinGLWidget*)m_HandleContainer.Handle, _enable, (int) FloatColorBufferSizes.FLOAT_16_COLOR_BUFFER);
		}


		/// <summary>Swaps the overlay buffers (public method).</summary>
		public unsafe bool SwapOverlayBuffers()
		{
			int tmpret;
			tmpret = Module1.SoWinGLWidget_SwapOverlayBuffers((global::SoWinGLWidget*)m_HandleContainer.Handle);

			// Any nonzero native result counts as true.
			if (tmpret == 0)
				return false;
			else 
				return true;
		}

		/// <summary>Sets the gTemplate object that will be used with the window.
		/// A strong reference to it is kept until it is replaced or the widget is disposed.
		/// </summary>
		public unsafe void SetGraphicConfigTemplate ( CYNOVIA.Inventor.Components.SoGLGraphicConfigTemplate gTemplate)
		{

			// The previous template's handle is released first, so at most one template is held at
			// a time. Passing null only releases the handle and sends a null template to the
			// native side.
			if(m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)
				m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
			if(gTemplate != null)
			{
				// A Normal handle keeps the managed template reachable without pinning it, so the
				// GC cannot collect it while the widget uses it. DisposeInternal frees this
				// handle.
				GCHandle tmp_gTemplate_StrongReference = GCHandle.Alloc(gTemplate, GCHandleType.Normal);
				m_setGraphicConfigTemplate_gTemplate_StrongReference = tmp_gTemplate_StrongReference;
			}

			System.IntPtr _gTemplate = SoNetBase.GetUnmanagedHandle(gTemplate);
			Module1.SoWinGLWidget_SetGraphicConfigTemplate((global::SoWinGLWidget*)m_HandleContainer.Handle, (global::SoGLGraphicConfigTemplate*)_gTemplate);
		}

		/// <summary>Gets the gTemplate object that will be used with the window.</summary>        
		public unsafe CYNOVIA.Inventor.Components.SoGLGraphicConfigTemplate GetGraphicConfigTemplate()
		{

			global::SoGLGraphicConfigTemplate *testObj;
			testObj = Module1.SoWinGLWidget_GetGraphicConfigTemplate((global::SoWinGLWidget*)m_HandleContainer.Handle);
			
			// A null native template maps to null, not to a managed wrapper.
			if(testObj == null)
				return null;
			else
			{
				System.IntPtr unmangedObj;
				unmangedObj = (System.IntPtr)testObj;
				return (CYNOVIA.Inventor.Components.SoGLGraphicConfigTemplate)PanObjectManager.GetManagedObjectFor(unmangedObj, typeof(CYNOVIA.Inventor.Components.SoGLGraphicConfigTemplate), false);
			}
		}

		/// <summary>Toggles the double buffering status.</summary>
		public unsafe void SetDoubleBuffer ( bool onOrOff )
		{
			int _onOrOff = onOrOff? 1 : 0;
			Module1.SoWinGLWidget_SetDoubleBuffer((global::SoWinGLWidget*)m_HandleContainer.Handle, _onOrOff);
		}


		/// <summary>Steals the current focus when the window is displayed
		/// on the screen.</summary>
		public unsafe void SetStealFocus ( bool onOrOff )
		{
			int _onOrOff = onOrOff? 1 : 0;
			Module1.SoWinGLWidget_SetStealFocus((global::SoWinGLWidget*)m_HandleContainer.Handle, _onOrOff);
		}


		/// <summary>Returns the DC for the overlay planes.</summary>
		public unsafe SbDeviceContext GetOverlayDC()
		{
			SbDeviceContext returnObj;
			// Each call wraps the native overlay DC in a new SbDeviceContext.
			returnObj = new SbDeviceContext(Module1.SoWinGLWidget_GetOverlayDC((global::SoWinGLWidget*)m_HandleContainer.Handle));

			return returnObj;

		}


		/// <summary>Returns the DC for the normal planes of the GL area.</summary>
		public unsafe SbDeviceContext GetNormalDC()
		{
			SbDeviceContext returnObj;
			// Each call wraps the native normal-planes DC in a new SbDeviceContext.
			returnObj = new SbDeviceContext(Module1.SoWinGLWidget_GetNormalDC((global::SoWinGLWidget*)m_HandleContainer.Handle));
			return returnObj;
		}


		/// <summary>Returns a format denoting the buffering for which
		/// the widget is configured.</summary>
		public unsafe int GetPixelFormat()
		{
			return Module1.SoWinGLWidget_GetPixelFormat((global::SoWinGLWidget*)m_HandleContainer.Handle);
		}


		/// <summary> Returns TRUE if full scene antialiasing is supported by the GL driver. (ivwin:: SoWinGLWidget::isFSAASupported(void) const is a C++ member function)</summary>
		public unsafe bool IsFsaaSupported()
		{
			return Module1.SoWinGLWidget_IsFSAASupported((global::SoWinGLWidget*)m_HandleContainer.Handle) == 0 ? false : true;
		}
	}
}
