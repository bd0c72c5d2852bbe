/*
 * Wraps a native VRML image-texture node: it exposes the url field at a fixed offset in native
 * memory and gets or sets the bitmap file type as an enum integer. AllowPrequalifyFile toggles
 * prequalification on the native node. InvokeImagePrequalifyFileCallback consults two static
 * callback slots, shared by all instances, to decide whether a file passes. The wrapping
 * constructor attaches an existing native node, builds url and sets up base fields, with cleanup
 * if any step throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Runtime.InteropServices;
using System.Security;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.VRMLnodes;

    public class SoVRMLImageTexture : SoVRMLTexture
    {
        /// <summary>
        /// The integers cross to native code unchanged: UNKNOWN is 0 and RGB 1. NUM_FILETYPES is
        /// 12, one past the highest type, RAS at 11.
        /// </summary>
        public enum FileTypes
        {
            NUM_FILETYPES = 12,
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
            RGB = 1
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public delegate Boolean ImagePrequalifyFileCallback(String filename, SoVRMLImageTexture node);

        [return: MarshalAs(UnmanagedType.U1)]
        public delegate Boolean ImagePrequalifyFileUserDataCallback(String filename, SoVRMLImageTexture node, Object userData);

        /// <summary>
        /// These slots are static, so they apply to every SoVRMLImageTexture; pfUserData only
        /// reaches pfUserDataCB.
        /// </summary>
        protected static ImagePrequalifyFileCallback pfCB = null;
        protected static ImagePrequalifyFileUserDataCallback pfUserDataCB = null;
        protected static object pfUserData = null;
        
        
        public SoMFFilePathString url;
        
        protected unsafe void InitializeManagedFields()
        {
            IntPtr urlAddress;
            IntPtr handle = this.m_HandleContainer.Handle;
            // The url field wrapper sits 320 bytes past the native handle, so this offset must
            // match the native node's layout.
            urlAddress = (IntPtr)((byte*)((void*)handle) + 320);
            this.url = new CYNOVIA.Inventor.Fields.SoMFFilePathString(urlAddress, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }


        public unsafe FileTypes GetBitmapFileType()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The native int is cast without validation; a value the enum does not name still
            // comes back as a FileTypes value.
            return (FileTypes)Module1.SoVRMLImageTexture_GetBitmapFileType((global::SoVRMLImageTexture*)((void*)handle));
        }

        public unsafe void SetBitmapFileType(FileTypes in_type)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoVRMLImageTexture_SetBitmapFileType((global::SoVRMLImageTexture*)((void*)handle), (int)(in_type));
        }


        protected internal SoVRMLImageTexture(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoVRMLImageTexture(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool suppress_finalize = false;
            try
            {
                IntPtr thisNative;
                IntPtr urlAddress;
                global::SoVRMLImageTexture* native = (global::SoVRMLImageTexture*)((void*)obj);
                thisNative = (IntPtr)native;
                // The handle must be attached before the url address is derived from it.
                this.SetUnmanagedHandle(thisNative, false);
                IntPtr handle = this.m_HandleContainer.Handle;
                urlAddress = (IntPtr)((byte*)((void*)handle) + 320);
                this.url = new CYNOVIA.Inventor.Fields.SoMFFilePathString(urlAddress, SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                suppress_finalize = true;
            }
            finally
            {
                if (!suppress_finalize)
                {
                    base.CleanupAfterFailedConstruction();
                }
            }
        }

        public unsafe void AllowPrequalifyFile([MarshalAs(UnmanagedType.U1)] Boolean p0_Argument)
        {
            int flag;
            // True is sent as 1 and false as 0.
            if (p0_Argument == false)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            Int32 allow = flag;
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.SoVRMLImageTexture_AllowPrequalifyFile((global::SoVRMLImageTexture*)((void*)handle), allow);
        }

        /// <summary>
        /// pfCB takes priority, so when both are set pfUserDataCB is never called. With neither
        /// set, every file is accepted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static Boolean InvokeImagePrequalifyFileCallback(String filename, SoVRMLImageTexture node)
        {
            if (SoVRMLImageTexture.pfCB != null)
            {
                return SoVRMLImageTexture.pfCB(filename, node);
            }
            if (SoVRMLImageTexture.pfUserDataCB != null)
            {
                return SoVRMLImageTexture.pfUserDataCB(filename, node, SoVRMLImageTexture.pfUserData);
            }
            return true;
        }

        public void CleanupAfterFailedConstruction()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }

    }
}
