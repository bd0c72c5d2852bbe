namespace CYNOVIA.Inventor.Actions
{
  using System;
  using System.Runtime.InteropServices;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoToVRML2Action : CYNOVIA.Inventor.Actions.SoToVRMLAction
	{
		/// <summary>
		/// Load settings and apply them to the current wrapper instance or to a new wrapper instance
		/// </summary>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// @TAGLANG@Java bool doReusePropertyNodes()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool DoReusePropertyNodes() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				// A native result of 0 gives false, and any other value gives true.
				retValue = (Module1.aivy(((global::SoToVRML2Action*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// Determine whether an NodeGeometry must be shared between differents IndexedFaceSets when an interpretor IcLib->VRML1 or IcLib->Inventor was required for the output format.
		/// @TAGLANG@Java void reuseGeometryNodes( bool geometry )@TAGLANG@
		/// </summary>
		public void ReuseGeometryNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool geometry) {
			int tempArg0;
			// The flag is passed to native code as an int: 0 for false, 1 for true.
			if (!geometry) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aivz(((global::SoToVRML2Action*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// Determine whether an NodeAppearance must be shared between differents IndexedFaceSets (or other geometry node) when an interpretor IcLib->VRML1 or IcLib->Inventor was required for the output format.
		/// @TAGLANG@Java bool doReuseAppearanceNodes()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool DoReuseAppearanceNodes() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				retValue = (Module1.aivw(((global::SoToVRML2Action*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// @TAGLANG@Java void reusePropertyNodes( bool property )@TAGLANG@
		/// </summary>
		public void ReusePropertyNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool property) {
			int tempArg0;
			if (!property) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aivx(((global::SoToVRML2Action*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// @TAGLANG@Java bool areTextureNodeExpanded()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool AreTextureNodeExpanded() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				// Like the other getters, only a native 0 reads as false.
				retValue = (Module1.aiwb(((global::SoToVRML2Action*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// @TAGLANG@Java bool doReuseGeometryNodes()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool DoReuseGeometryNodes() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				retValue = (Module1.aiwa(((global::SoToVRML2Action*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// @TAGLANG@Java void reuseAppearanceNodes( bool appearance )@TAGLANG@
		/// </summary>
		public void ReuseAppearanceNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool appearance) {
			int tempArg0;
			if (!appearance) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aivv(((global::SoToVRML2Action*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// Constructor called by subclasses
		/// @PRIVATE@
		/// </summary>
		protected internal SoToVRML2Action(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoToVRML2Action(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			// This flag is set to true only after the handle and fields are both in place.
			bool __fatalCleanup = false;
			try {
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoToVRML2Action*) obj.ToPointer())), false);
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				if ((__fatalCleanup == false)) {
					// On failure, the cleanup calls the base class's ReleaseSoToVRMLAction, which
					// also suppresses finalization.
					this.ReleaseSoToVRMLAction();
				}
			}
		}
		
		/// <summary>
		/// SuppressFinalize runs first, so the finalizer does not repeat
		/// FinalizeFailedConstruction.
		/// </summary>
		public void ReleaseSoToVRML2Action() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
