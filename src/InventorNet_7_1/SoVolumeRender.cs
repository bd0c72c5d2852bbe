namespace CYNOVIA.VolumeViz.Nodes
{
using System;
using System.Runtime.InteropServices;

    ///<summary>
    ///Node defining the volume rendering properties of a Data. 
    ///</summary>
    public class SoVolumeRender : SoVolumeShape
    {
        ///<summary>
        ///Defines how the number of slices must be handled during ray-traversal.
        ///SoVolumeRender::ALL	:	The number of slices along the ray in the whole data set will not be altered.;.
        ///SoVolumeRender::MANUAL	:	The number of slices will always be the one specified by the numSlices field.;.
        ///SoVolumeRender::AUTOMATIC	:	The number of slices will be determined automatically using a speed / quality trade-off.
        ///Note that in that case, the numSlices field value is not used anymore. The real number of slices can
        ///be read in the rendering time area if rendering is carried out in debug mode.
        ///Warning: Rendering animated isosurfaces and textures, and having the numSlicesControl field set to
        ///AUTOMATIC is forbidden. A viewer crash could happen.
        ///</summary>
        public enum NumSlicesControls
		{
			///<summary>
			///	The number of slices along the ray in the whole data set will not be altered.
			///</summary>
			 ALL = 0,
			 ///<summary>
			///	The number of slices will always be the one specified by the numSlices field.
			///</summary>
			 MANUAL = 1,
			 ///<summary>
			///	The number of slices will be determined automatically using a speed / quality trade-off.
			///Note that in that case, the numSlices field value is not used anymore. The real number of slices can
			///be read in the rendering time area if rendering is carried out in debug mode.
			///Warning: Rendering animated isosurfaces and textures, and having the numSlicesControl field set to
			///AUTOMATIC is forbidden. A viewer crash could happen.
			///</summary>
			 AUTOMATIC = 2
		}

        ///<summary>
        ///Modes used during low-resolution ray-traversal.
        ///SoVolumeRender::DECREASE_SCREEN_RESOLUTION	:	This mode decreases screen resolution, drawing rectangles instead of
        ///just pixels. For AUTOMATIC low resolution mode, this additionnal mode
        ///can lead to the decrease of the low-resolution offscreen buffer
        ///resolution instead of the screen resolution.
        ///SoVolumeRender::DECREASE_NONE	:	No low-resolution mode is set.
        ///SoVolumeRender::DECREASE_SLICES	:	This mode decreases number of slices.
        ///</summary>
        public enum LowResModes
		{
			///<summary>
			///	This mode decreases screen resolution, drawing rectangles instead of
			///just pixels. For AUTOMATIC low resolution mode, this additionnal mode
			///can lead to the decrease of the low-resolution offscreen buffer
			///resolution instead of the screen resolution.
			///</summary>
			 DECREASE_SCREEN_RESOLUTION = 1 << 2,
			 ///<summary>
			///	No low-resolution mode is set.
			///</summary>
			 DECREASE_NONE = 1 << 0,
			 ///<summary>
			///	This mode decreases number of slices.
			///</summary>
			 DECREASE_SLICES = 1 << 1
		}

        ///<summary>
        ///CallBack return type.
        ///SoVolumeRender::ABORT	:	Abort rendering.;.
        ///SoVolumeRender::SKIP	:	The current element is not rendered (only available with hardware rendering).;.
        ///SoVolumeRender::CONTINUE	:	Continue rendering.
        ///</summary>
        public enum AbortCodes
		{
			///<summary>
			///	Abort rendering.
			///</summary>
			 ABORT = (1 << 0),
			 ///<summary>
			///	The current element is not rendered (only available with hardware rendering).
			///</summary>
			 SKIP = (1 << 1),
			 ///<summary>
			///	Continue rendering.
			///</summary>
			 CONTINUE = 0
		}

        ///<summary>
        ///The abort callback type. 
        ///</summary>
        public delegate AbortCodes RenderAbortCB(int totalElements, int thisElement);
        ///<summary>
        ///The abort callback type with user-defined data. 
        ///</summary>
        public delegate AbortCodes RenderAbortUserDataCB(int totalElements, int thisElement, object userData);

		///<summary>
		///Turns on/off shading. Only when volume is not classified. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBool       lighting;
		///<summary>
		///Direction of directional light used for shading. When using a matrix computed from a camera, 
		///the light direction is the inverse of the camera direction.
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFVec3f      lightDirection;
		///<summary>
		///Intensity of the direction light used for shading. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat      lightIntensity;
		///<summary>
		///Defines if the number of slices must be computed automatically, imposed manually, or equal to the
		///data depthting. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum       numSlicesControl;
		///<summary>
		///Number of slices along the ray that must be used to traverse the data. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32      numSlices;
		///<summary>
		///Specifies if rendering must be carried out with view-aligned-slices. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBool       viewAlignedSlices;
		///<summary>
		///Selects the low-resolution modes the low-resolution ray-traversal must be carried out with. 
		///To specify several modes, build bit mask.
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBitMask    lowResMode;
		///<summary>
		///Number of pixels to wich computations are spread, when decreasing screen-resolution with
		///SoVolumeRender::DECREASE_SCREEN_RESOLUTION mode during low-resolution ray-traversal.
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32      lowScreenResolutionScale;
		///<summary>
		///Specifies if rendering must be carried out using higher-speed rasterization-based rendering. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBool       useEarlyZ;
		///<summary>
		///Defines the number of passes when using SoVolumeRender::useEarlyZ field. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32      numEarlyZPasses;
		///<summary>
		///Defines if tiles must be rendered subdivided when view-aligned ray-traversal is carried out. Improves view-volume clipping.
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBool       subdivideTile;
		///<summary>
		///Defines if vertices must be generated directly by the GPU instead of generated by the CPU when
		///managing polygonal rendering, using early-termination. This field provides higher 
		///performance when using early-termination.
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBool       gpuVertexGen;
		///<summary>
		///If fixedNumSlicesInRoi is TRUE, the total number of slices in ROI is given by numSlices. 
		///If FALSE, tile area is taken into account and total number of slices within a ROI will change according 
		///to the level of resolution that is used (for instance AUTOMATIC or SKIP HALF RESOLUTION).
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBool       fixedNumSlicesInRoi;
		///<summary>
		///Defines the factor for the subdivision when rendering a projected tile. Improves view-volume clipping.
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32      projectedTileSubdivision;


		// This code is generated automatically. Please do not modify it by hand.

		///<summary>
		///The abort callbacks and the user-defined data sent to them. 
		///</summary>
		protected RenderAbortCB raCB;
		/// <summary>
		/// At most one of raCB and raUserDataCB is non-null, because each SetAbortCallback overload
		/// clears the other. raUserData is only ever passed to raUserDataCB.
		/// </summary>
		protected RenderAbortUserDataCB raUserDataCB;
		protected Object raUserData;                


    	/// <summary>
    	/// Runs in both constructors and leaves every abort callback unset. InvokeAbortCallback
    	/// therefore returns CONTINUE until a setter is called.
    	/// </summary>
    	private void  ExtraConstructor()
    	{
		    // Initialize the objects
		    raCB = null;
		    raUserDataCB = null;
		    raUserData = null;
		}

		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		// This code is generated automatically. Please do not modify it by hand.
		protected unsafe void InitializeManagedFields()
		{
            System.IntPtr tmp;
			{
			    tmp = m_HandleContainer.Handle;
			    // Fourteen field wrappers sit at fixed byte offsets, from lighting at 972 to
			    // projectedTileSubdivision at 1480. Each offset must match the native layout. A
			    // handle at 4096 puts lighting at 5068.
			    lighting = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)((long)tmp.ToPointer() + 972)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    lightDirection = new CYNOVIA.Inventor.Fields.SoSFVec3f(new System.IntPtr((void*)((long)tmp.ToPointer() + 1008)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    lightIntensity = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((void*)((long)tmp.ToPointer() + 1052)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    numSlicesControl = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((void*)((long)tmp.ToPointer() + 1088)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    numSlices = new CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((void*)((long)tmp.ToPointer() + 1140)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    viewAlignedSlices = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)((long)tmp.ToPointer() + 1176)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    lowResMode = new CYNOVIA.Inventor.Fields.SoSFBitMask(new System.IntPtr((void*)((long)tmp.ToPointer() + 1212)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    lowScreenResolutionScale = new CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((void*)((long)tmp.ToPointer() + 1264)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    useEarlyZ = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)((long)tmp.ToPointer() + 1300)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    numEarlyZPasses = new CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((void*)((long)tmp.ToPointer() + 1336)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    subdivideTile = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)((long)tmp.ToPointer() + 1372)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    gpuVertexGen = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)((long)tmp.ToPointer() + 1408)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    fixedNumSlicesInRoi = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((void*)((long)tmp.ToPointer() + 1444)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    projectedTileSubdivision = new CYNOVIA.Inventor.Fields.SoSFInt32(new System.IntPtr((void*)((long)tmp.ToPointer() + 1480)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}

		    // Own fields are bound first, then the inherited ones.
		    base.InitializeManagedFields();
		}

		//Constructor
		protected internal SoVolumeRender(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
		    : base(c)
        {
		    // The base has already run with c. If ExtraConstructor throws, InternalDispose undoes
		    // it.
		    bool bFullyConstructed = false;
		    try
		    {
		        ExtraConstructor();
		        bFullyConstructed = true;
		    }
		    finally
		    {
		        if (!bFullyConstructed)
		        {
		            InternalDispose();
		        }
		    }
		}


		protected internal unsafe SoVolumeRender(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // false: the native volume render node is not owned by this wrapper.
                SetUnmanagedHandle(new System.IntPtr((global::SoVolumeRender*)obj.ToPointer()), false);
                InitializeManagedFields();
                // The callback fields are reset after field binding, so a wrapped node always
                // starts with no managed abort callback.
                ExtraConstructor();
                bFullyConstructed = true;
            }
            finally
            {
                // Unset only if binding or reset threw. InternalDispose releases the partial
                // wrapper.
                if (!bFullyConstructed)
                {
                    InternalDispose();
                }
            }
        }

		///<summary>
		///Specifies the callback that will be called in local memory if the ray-traversal is aborted. 
		///This callback must be used when reading data from remote, to be able to abort
		///memory transfert if long latency occurs. This callbacks works in asynchronous mode.
		///The callback returns CONTINUE to continue (including rendering), ABORT code to exit the ray-traversal, or SKIP to skip the current element. 
		///</summary>		
		///<param name="cb">	: The callback.</param>
		///<param name="userData">	: The user data for the callback                           .</param>
        
        public void SetAbortCallback(RenderAbortUserDataCB cb, Object userData) {
		    // A null cb makes active 1, so setNull is true and adgo receives 0. Any other cb sends
		    // 1.
		    byte active = (byte)(cb == null ? 1 : 0);
            SetNativeAbordCallback(active>0);
            // raCB is cleared because InvokeAbortCallback tries it first and would otherwise
            // shadow cb.
            this.raCB = null;
            this.raUserDataCB = cb;
		    // Holding userData here keeps it reachable for as long as this wrapper holds the
		    // callback.
		    this.raUserData   = userData;
		}


		///<summary>
		///Specifies the callback that will be called in local memory if the ray-traversal is aborted. 
		///This callback must be used when reading data from remote, to be able to abort
		///memory transfert if long latency occurs. This callbacks works in asynchronous mode.
		///The callback returns CONTINUE to continue (including rendering), ABORT code to exit the ray-traversal, or SKIP to skip the current element. 
		///</summary>		
		///<param name="cb">	: The callback.</param>
        
        public void SetAbortCallback(RenderAbortCB cb) {
            // Same mapping as the other overload: null sends 0 to adgo, a callback sends 1.
            byte active = (byte)(cb == null ? 1 : 0);
            SetNativeAbordCallback(active>0);
            this.raCB = cb;
            // The user-data pair is cleared so only cb stays registered.
            this.raUserDataCB = null;
		    this.raUserData   = null;
		}

		// the native volume render's abort callback: set while a managed callback is set, removed otherwise
		private unsafe void SetNativeAbordCallback([MarshalAs(UnmanagedType.U1)] bool setNull) {
		    // setNull true sends 0 and false sends 1. The third argument is always 0.
		    global::Module1.adgo((global::SoVolumeRender*)m_HandleContainer.Handle.ToPointer(), setNull ? 0 : 1, 0);
		}

		// This function is here because this allows access to cb, without
		// having to go thru public properties.
		internal AbortCodes InvokeAbortCallback(int totalElements, int thisElement) {
		    // Each field is read once into a local, so a setter running between the null test and
		    // the call cannot clear it.
		    var f = raCB;
		    if (f != null) {
		        // raCB takes precedence whenever both could be set.
		        return f(totalElements, thisElement);
		    }

		    var d = raUserDataCB;
		    if (d != null) {
		        return d(totalElements, thisElement, raUserData);
		    }

		    // With no managed callback, rendering continues.
		    return AbortCodes.CONTINUE;
		}

		///<summary>
		///Called when native object is set.
		///</summary>
		protected override void OnUnmanagedHandleSet()
		{
		    // The base handling runs before the flag is set, on every handle attachment.
		    base.OnUnmanagedHandleSet();

			CandidateForStrongReference = true;
		}
		
		
		protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
		    // m_hasDispose limits this body to one run. The native callback is switched off with
		    // the same 0 that a null callback sends, before base.DisposeInternal runs.
		    if (!m_hasDispose)
		    {
				//Disable callbacks
		        System.IntPtr p_pCast = m_HandleContainer.Handle;
                global::Module1.adgo ( (global::SoVolumeRender*)p_pCast.ToPointer() ,  0 ,  0 );
		        base.DisposeInternal(disposingManaged);
		    }
		}

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			// Finalization is suppressed before the call that follows.
			System.GC.SuppressFinalize(this);
			Finalize();
		}
    }
}
