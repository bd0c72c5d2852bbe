namespace CYNOVIA.Inventor.MPEG
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
	/// <summary>
	/// Renders MPEG movies in OpenGL.
	/// 
	/// The navigation MPEG renderer is derived from SoMPEGRenderer.
	/// It is able to record and play MPEG movies.
	/// 
	/// The camera to be used with that node must be set using its
	/// SetCamera() method.
	/// </summary>
	//
	// Wrapped class CYNOVIA.Inventor.MPEG.SoMPEGNavRenderer
	//
	public class SoMPEGNavRenderer : SoMPEGRenderer
	{
		// Initialize managed fields defined in this class
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// <i>Not wrapped</i>
		/// </summary>
		public unsafe void AdjustNumFramesPerSecond([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			// The flag reaches native code as 1 or 0.
			Module1.afwm(((global::SoMPEGNavRenderer*)m_HandleContainer.Handle.ToPointer()),
				flag ? (1) : (0));
		}
		/// <summary>
		/// The method stops the movie from being played.
		/// </summary>
		//
		// Wrapped method CYNOVIA.Inventor.MPEG.SoMPEGNavRenderer.stop
		//
		public unsafe void Stop()
		{
			// This acts on the native renderer only. Nothing managed is changed here.
			Module1.afwl(((global::SoMPEGNavRenderer*)m_HandleContainer.Handle.ToPointer()));
		}
		/// <summary>
		/// Indicates whether the frame rate was adjusted.
		/// </summary>
		/// <returns>
		/// TRUE if the frame rate was adjusted, FALSE if
		/// the frame rate was normal.
		/// </returns>
		//
		// Wrapped method CYNOVIA.Inventor.MPEG.SoMPEGNavRenderer.isAdjustedNumFramesPerSecond
		//
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAdjustedNumFramesPerSecond()
		{
			// Any nonzero native result is read as true.
			return Module1.afwn(((global::SoMPEGNavRenderer*)m_HandleContainer.Handle.ToPointer())) != 0;
		}
		/// <summary>
		/// Sets the camera to be used in the rendering process.
		/// </summary>
		//
		// Wrapped method CYNOVIA.Inventor.MPEG.SoMPEGNavRenderer.setCamera
		//
		public unsafe void SetCamera(Nodes.SoCamera camera)
		{
			// Only the camera's native pointer is passed, and no managed reference to camera is
			// kept here.
			Module1.afwo(((global::SoMPEGNavRenderer*)m_HandleContainer.Handle.ToPointer()),
				(global::SoCamera*)GetUnmanagedHandle(camera).ToPointer());
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal SoMPEGNavRenderer(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Constructor.  Should not be called from user code.
		/// </summary>
		/// <param name="obj">
		/// unmanaged C++ pointer 
		/// </param>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal unsafe SoMPEGNavRenderer(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				// The native object is adopted without ownership. Only the base fields are bound,
				// since this class has none.
				SetUnmanagedHandle(new IntPtr(((global::SoMPEGNavRenderer*)obj.ToPointer())), false);
				base.InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					akfj();
				}
			}
		}
		/// <summary>
		/// The method records the movie (file or buffer).
		/// </summary>
		//
		// Wrapped method CYNOVIA.Inventor.MPEG.SoMPEGNavRenderer.record
		//
		public unsafe void Record()
		{
			// The renderer records to either a file or a buffer.
			Module1.afwk(((global::SoMPEGNavRenderer*)m_HandleContainer.Handle.ToPointer()));
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.Inventor.MPEG.SoMPEGNavRenderer
		//
		public void aldi()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
