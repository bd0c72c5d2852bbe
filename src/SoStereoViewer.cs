namespace CYNOVIA.Inventor.Components.Stereo
{
using CYNOVIA.Inventor.Nodes;

	/// <summary>
	/// Implemented by viewers that render the scene as two stereo views.
	/// </summary>
	public interface SoStereoViewer
	{
		/**
		* Enables / Disables stereo viewing.
		*/
		
		void SetStereoActive(bool activate);
		
		/**
		* Returns whether stereo viewing is enabled.
		*/
		
		bool IsStereoActive();
		
		/**
		* Does the actual rendering for two stereo views.
		*/
		
		void ActualRendering();
		
		/**
		* Returns the SoCamera object of this viewer.
		*/
		
		SoCamera GetViewerCamera();
		
		/**
		* Adjusts the clipping planes according to the size of the scene.
		*/
		
		void AdjustClippingPlanes();
		
		/**
		* Returns the size of the viewer.
		*/
		
		SbVec2s GetSize();
		
		SbVec2s GetTopLeft();
		
		SbVec2s GetBottomRight();
		
		bool IsViewerDoubleBuffer();
		
		/**
		* Selects the type of stereo viewing.
		*/

		void SetStereoViewType(SoBaseStereo stereoViewType);
		
		/**
		* Gets the value of the type of stereo viewing.
		*/

		SoBaseStereo GetStereoViewType();

		/**
		* Reverses the views of the left eye and the right eye.
		*/

		void ReverseStereoView(bool reverse);
		
		/// <summary>
		/// Counterpart of ReverseStereoView.
		/// </summary>
		bool IsStereoViewReversed();

		/**
		* Sets an offset that defines the strength of the eye separation.
		*/

		void SetStereoOffset(float offSet);
		
		/// <summary>
		/// Counterpart of SetStereoOffset.
		/// </summary>
		float GetStereoOffset();


		/**
		* Sets a balance that adjusts the calculated stereo offset.
		*/

		void SetStereoBalance(float balance);

		/// <summary>
		/// Counterpart of SetStereoBalance.
		/// </summary>
		float GetStereoBalance();

		/**
		* Set the size and position of the viewport.
		*/
		void SetViewport(short left, short bottom, short width, short height);
		/// <summary>
		/// Counterpart of SetViewport, with the values in the same order: left, bottom, width,
		/// height.
		/// </summary>
		void GetViewport(out short left, out short bottom, out short width, out short height);	
	}
}
