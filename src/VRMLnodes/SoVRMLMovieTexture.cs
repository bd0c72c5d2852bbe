/*
 * Wraps a native VRML movie texture, exposing its playback, timing, source and blending fields and
 * forwarding a few settings to native code. InitializeManagedFields builds eleven field wrappers
 * at fixed byte offsets inside the native node and then runs SoVRMLTexture's setup, which adds
 * repeatS and repeatT. AllowPrequalifyFile and SetVideoCaptureFormat pass their arguments to
 * native functions for this instance. Static delegates hold the prequalify callbacks, and
 * InvokeMoviePrequalifyFileCallback picks which one answers for a given file.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Runtime.InteropServices;
using SFBool = CYNOVIA.Inventor.Fields.SoSFBool;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;

    /*
      class VRML97__API SoVRMLMovieTexture : public SoVRMLTexture
      {
      field change boolean loop
      field change float   speed
      field change time    startTime
      field change time    stopTime
      field change time    pauseTime
      field change time    resumeTime
      field change string  url
      field alpha          float
      field model          field SoVRMLMovieTextureModels
      field blendColor     SbColor
      field scaleTexCoord  boolean

      public:
      typedef SbBool (*PrequalifyFileCallback)(const SbString &, SoVRMLMovieTexture*);
      typedef SbBool (*PrequalifyFileUserDataCallback)(const SbString &, SoVRMLMovieTexture*, void*);

      };

    */
    public class SoVRMLMovieTexture : SoVRMLTexture
    {
        /// <summary>
        /// These numbers are exchanged with native code as they stand and must not be changed.
        /// </summary>
        public enum Models
        {
            REPLACE = 0x1E01,
            BLEND = 0x0BE2,
            DECAL = 0x2101,
            MODULATE = 0x2100
        };

        /// <summary>
        /// All field wrappers below stay null until InitializeManagedFields runs in the pointer
        /// constructor.
        /// </summary>
        public SFBool loop;
        public CYNOVIA.Inventor.Fields.SoSFFloat speed;
        public CYNOVIA.Inventor.Fields.SoSFTime startTime;
        public CYNOVIA.Inventor.Fields.SoSFTime stopTime;
        public CYNOVIA.Inventor.Fields.SoSFTime pauseTime;
        public CYNOVIA.Inventor.Fields.SoSFTime resumeTime;
        public CYNOVIA.Inventor.Fields.SoMFFilePathString url;
        public CYNOVIA.Inventor.Fields.SoSFFloat alpha;

        public CYNOVIA.Inventor.Fields.SoSFEnum model;
        public CYNOVIA.Inventor.Fields.SoSFColor blendColor;
        public CYNOVIA.Inventor.Fields.SoSFBool scaleTexCoord;
        protected unsafe void InitializeManagedFields()
        {
            // Instantiate loop
            IntPtr ptr = m_HandleContainer.Handle, ptr0;
            // The byte* cast makes each offset a byte count; spacing follows the native layout,
            // for example 36 bytes from loop at 320 to speed at 356 and 40 bytes between
            // consecutive time fields at 392, 432, 472 and 512.
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 320);
            loop = new SFBool(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate speed
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 356);
            speed = new CYNOVIA.Inventor.Fields.SoSFFloat(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate startTime
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 392);
            startTime = new CYNOVIA.Inventor.Fields.SoSFTime(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate stopTime
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 432);
            stopTime = new CYNOVIA.Inventor.Fields.SoSFTime(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate pauseTime
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 472);
            pauseTime = new CYNOVIA.Inventor.Fields.SoSFTime(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate resumeTime
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 512);
            resumeTime = new CYNOVIA.Inventor.Fields.SoSFTime(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate url
            ptr = m_HandleContainer.Handle;
            // The gap from url at 552 to alpha at 640 is 88 bytes, wider than between any other
            // pair here.
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 552);
            url = new CYNOVIA.Inventor.Fields.SoMFFilePathString(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate alpha
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 640);
            alpha = new CYNOVIA.Inventor.Fields.SoSFFloat(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate model
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 676);
            model = new CYNOVIA.Inventor.Fields.SoSFEnum(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate blendColor
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 728);
            blendColor = new CYNOVIA.Inventor.Fields.SoSFColor(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Instantiate scaleTexCoord
            ptr = m_HandleContainer.Handle;
            ptr0 = new IntPtr((byte*)ptr.ToPointer() + 772);
            scaleTexCoord = new CYNOVIA.Inventor.Fields.SoSFBool(ptr0, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Resolves to SoVRMLTexture's setup, so repeatS and repeatT are built after this
            // class's fields.
            base.InitializeManagedFields();
        }

        public unsafe void AllowPrequalifyFile([MarshalAs(UnmanagedType.U1)]Boolean p0_Argument)
        {
            // The native side takes an Int32, so true becomes 1 and false 0.
            Int32 native_p0_Argument;
            if (p0_Argument)
            {
                native_p0_Argument = 1;
            }
            else
            {
                native_p0_Argument = 0;
            }
            Int32 tmp0_ = native_p0_Argument;
            IntPtr ptr = m_HandleContainer.Handle;
            _Module1.SoVRMLMovieTexture_AllowPrequalifyFile(((_SoVRMLMovieTexture*)ptr.ToPointer()), tmp0_);
        }

        public unsafe void SetVideoCaptureFormat(Int32 width, Int32 height, Int32 framePerSec)
        {
            IntPtr ptr = m_HandleContainer.Handle;
            // width, height and framePerSec go through unchanged; no range check happens on the
            // managed side.
            _Module1.SoVRMLMovieTexture_SetVideoCaptureFormat(((_SoVRMLMovieTexture*)ptr.ToPointer()), width, height, framePerSec);
        }


        protected internal SoVRMLMovieTexture(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoVRMLMovieTexture(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoVRMLMovieTexture*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                // Dispose runs only when handle or field setup threw.
                if (!constructorCompleted)
                    this.Dispose();
            }
        }

        /// <summary>
        /// Both delegate types return a bool marshalled as one byte; the second also carries
        /// caller-supplied userData.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate Boolean MoviePrequalifyFileCallback(String filename, SoVRMLMovieTexture node);
        /// <summary>
        /// Static, so one callback is shared by every movie texture instance; null means none is
        /// set.
        /// </summary>
        protected static MoviePrequalifyFileCallback mpfCB = null;
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate Boolean MoviePrequalifyFileUserDataCallback(String filename, SoVRMLMovieTexture node, Object userData);
        protected static MoviePrequalifyFileUserDataCallback mpfUserDataCB = null;
        /// <summary>
        /// Passed unchanged as the third argument to mpfUserDataCB.
        /// </summary>
        protected static Object mpfUserData = null;
        [return: MarshalAs(UnmanagedType.U1)]
        internal static Boolean InvokeMoviePrequalifyFileCallback(string filename, SoVRMLMovieTexture node)
        {
            // mpfCB takes priority: when both delegates are set, only mpfCB runs and mpfUserDataCB
            // is ignored.
            if (mpfCB != null)
            {
                return mpfCB(filename, node);
            }
            if (mpfUserDataCB != null)
            {
                return mpfUserDataCB(filename, node, mpfUserData);
            }

            // With neither delegate set, the method returns true for every file.
            return true;
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }

}
