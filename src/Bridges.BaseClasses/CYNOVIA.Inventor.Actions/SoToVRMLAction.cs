namespace CYNOVIA.Inventor.Actions
{
  using System;
  using System.Runtime.InteropServices;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoToVRMLAction : CYNOVIA.Inventor.Actions.SoAction
	{
		/// <summary>
		/// Load settings and apply them to the current wrapper instance or to a new wrapper instance
		/// </summary>
		protected void InitializeManagedFields() {
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Returns TRUE if the Texture2 nodes are expanded. The default is TRUE.
		/// @TAGLANG@Java bool areTexture2NodeExpanded()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool AreTexture2NodeExpanded() {
			bool retValue;
			// The native pointer is read from the handle container on every call instead of being
			// cached, so each call uses whatever handle the wrapper holds at that moment.
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				// The native getter returns an int. Any nonzero value maps to true, so only 0
				// reads as false.
				retValue = (Module1.aiwl(((global::SoToVRMLAction*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// Determines what to do when encountering an unknown node in a scene graph. The default is FALSE (i.e., unknown nodes are not touched.
		/// @TAGLANG@Java void keepUnknownNodes( bool k )@TAGLANG@
		/// </summary>
		public void KeepUnknownNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool k) {
			int tempArg0;
			// The flag crosses to native code as an int: 0 for false, 1 for true.
			if (!k) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aiwm(((global::SoToVRMLAction*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// @TAGLANG@Java void expandTexture2Node( bool e )@TAGLANG@
		/// </summary>
		public void ExpandTexture2Node([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e) {
			int tempArg0;
			if (!e) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aiwk(((global::SoToVRMLAction*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// Determines the reading of TextureCoordinate2 nodes when encountering a IndexedFaceSet with a vertexProperty (i.e. not in a Texture2Transform).
		/// @TAGLANG@Java void writeTexCoords( bool w )@TAGLANG@
		/// </summary>
		public void WriteTexCoords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool w) {
			int tempArg0;
			if (!w) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aiwi(((global::SoToVRMLAction*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// @TAGLANG@Java bool areTexCoordWritten()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool AreTexCoordWritten() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				// As with the other getters, only a native result of 0 gives false.
				retValue = (Module1.aiwj(((global::SoToVRMLAction*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// @TAGLANG@Java bool areUnknownNodeKept()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool AreUnknownNodeKept() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				retValue = (Module1.aiwn(((global::SoToVRMLAction*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// @TAGLANG@Java bool doConditionalConversion()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool DoConditionalConversion() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				retValue = (Module1.aiwr(((global::SoToVRMLAction*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// @TAGLANG@Java void conditionalConversion( bool conditional )@TAGLANG@
		/// </summary>
		public void ConditionalConversion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool conditional) {
			int tempArg0;
			if (!conditional) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aiwq(((global::SoToVRMLAction*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// @TAGLANG@Java void convertInlineNodes( bool inlineNode )@TAGLANG@
		/// </summary>
		public void ConvertInlineNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inlineNode) {
			int tempArg0;
			if (!inlineNode) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aiwo(((global::SoToVRMLAction*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// @TAGLANG@Java bool doConvertInlineNodes()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool DoConvertInlineNodes() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				retValue = (Module1.aiwp(((global::SoToVRMLAction*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// Constructor called by subclasses
		/// @PRIVATE@
		/// </summary>
		protected internal SoToVRMLAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoToVRMLAction(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			// This flag stays false until both the handle is attached and the managed fields are
			// built. If either step throws, the finally block runs ajwt before the exception
			// propagates.
			bool __fatalCleanup = false;
			try {
				// The base is always told DontCreateInstance, so no new native object is made
				// here. The wrapper adopts the given pointer, and the command c is not used.
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoToVRMLAction*) obj.ToPointer())), false);
				// The fields are built after the handle is set, because they are derived from it.
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				if ((__fatalCleanup == false)) {
					this.ajwt();
				}
			}
		}
		
		/// <summary>
		/// Look if the Files (.iv or .wrl) included into the current graph are expanded or written as a call to another file.
		/// @TAGLANG@Java bool areSoFileExpanded()@TAGLANG@
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool AreSoFileExpanded() {
			bool retValue;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				retValue = (Module1.aiwf(((global::SoToVRMLAction*) nativePtr.ToPointer())) == 0)?(false):(true);
			}
			return retValue;
		}
		
		/// <summary>
		/// Change if the Files, .iv or .wrl, into the current graph are expanded or if a call is written. This may also change some file format header.
		/// @TAGLANG@Java void expandSoFile( bool e )@TAGLANG@
		/// </summary>
		public void ExpandSoFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e) {
			int tempArg0;
			if (!e) {
				tempArg0 = 0;
			}
			else {
				tempArg0 = 1;
			}
			int a = tempArg0;
			System.IntPtr nativePtr = this.m_HandleContainer.Handle;
			{
				Module1.aiwe(((global::SoToVRMLAction*) nativePtr.ToPointer()), a);
			}
		}
		
		/// <summary>
		/// SuppressFinalize comes first, so that the finalizer does not run in addition to
		/// FinalizeFailedConstruction.
		/// </summary>
		public void ReleaseSoToVRMLAction() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
