/*
 * Wraps a native anchor node derived from SoLocateHighlight, adding name, description and map
 * field wrappers, a static event switch and a full-URL getter. Field wrappers are built at byte
 * offsets before the inherited color, style and mode wrappers. Two pairs of static callback slots,
 * one pair for fetch and one for highlight, are shared by every instance. The internal Invoke
 * methods pass a URL and node to whichever delegate of a pair is set, preferring the plain form
 * over the user-data form.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Inventor.Fields;
using System;
using System.Runtime.InteropServices;

using CYNOVIA.Inventor;

using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Sensors;

    /// <summary>
    /// Class SoWWWAnchor
    /// </summary>
    public unsafe class SoWWWAnchor : SoLocateHighlight
    {
        /// <summary>
        /// This class's fields come first, then base.InitializeManagedFields reaches
        /// SoLocateHighlight's override, so one call builds all six wrappers. The handle must
        /// already be set because every offset is taken from it.
        /// </summary>
        protected override unsafe void InitializeManagedFields()
        {
            System.IntPtr ptr = this.m_HandleContainer.Handle;

            System.IntPtr nameContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 748);
            this.name = new SoSFFilePathString(nameContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr descriptionContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 868);
            this.description = new SoSFString(descriptionContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr mapContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 960);
            this.map = new SoSFEnum(mapContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            base.InitializeManagedFields();
        }

        /// <summary>
        /// Static, so it is tied to no instance. The bool is turned into 1 or 0 for the native
        /// call.
        /// </summary>
        public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
        {
            int native_OnOffFlag = (OnOffFlag == false) ? 0 : 1;
            SoWWWAnchorNative.EnableEvents(native_OnOffFlag);
        }

        public unsafe string GetFullURLName()
        {
            System.IntPtr ptr = this.m_HandleContainer.Handle;
            // new string(char*) copies characters up to the first null terminator into a managed
            // string.
            string retValString = new string(SoWWWAnchorNative.GetFullURLName((global::SoWWWAnchor*)ptr.ToPointer()));
            return retValString;
        }

        /// <summary>
        /// The explicit values are the integers these names stand for.
        /// </summary>
        public enum Mappings : int
        {
            POINT = 1,
            NONE = 0
        }

        protected internal SoWWWAnchor(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Wraps an existing native pointer and then calls the virtual InitializeManagedFields,
        /// which builds this class's fields and the inherited ones. On any exception, finally
        /// disposes the partly built object.
        /// </summary>
        protected internal SoWWWAnchor(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SoWWWAnchor* native_obj = (global::SoWWWAnchor*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                InitializeManagedFields();
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Field SoWWWAnchor::URLCallback
        /// </summary>
        protected static URLCallback furlCB = null;

        /// <summary>
        /// Field SoWWWAnchor::URLUserDataCallback
        /// </summary>
        protected static URLUserDataCallback furlUserDataCB = null;

        /// <summary>
        /// Field SoWWWAnchor::Object
        /// </summary>
        protected static System.Object furlUserData = null;

        /// <summary>
        /// Field SoWWWAnchor::URLCallback
        /// </summary>
        protected static URLCallback hurlCB = null;

        /// <summary>
        /// Field SoWWWAnchor::URLUserDataCallback
        /// </summary>
        protected static URLUserDataCallback hurlUserDataCB = null;

        /// <summary>
        /// Field SoWWWAnchor::Object
        /// </summary>
        protected static System.Object hurlUserData = null;

        /// <summary>
        /// Plain callback form taking the URL and the node; its bool result is marshalled as a
        /// single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool URLCallback(System.String url, SoWWWAnchor node);

        /// <summary>
        /// Method SoWWWAnchor::InvokeFetchURLCallback
        /// </summary>
        internal static void InvokeFetchURLCallback(System.String url, SoWWWAnchor node)
        {
            // furlCB takes precedence: furlUserDataCB runs only when furlCB is null. When both are
            // null nothing happens. furlUserData is passed exactly as stored and may be null.
            if (furlCB != null)
            {
                furlCB(url, node);
            }
            else if (furlUserDataCB != null)
            {
                furlUserDataCB(url, node, furlUserData);
            }
        }

        /// <summary>
        /// User-data form; the third argument is the matching static user-data object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool URLUserDataCallback(System.String url, SoWWWAnchor node, System.Object userData);

        /// <summary>
        /// Method SoWWWAnchor::InvokeHighlightURLCallback
        /// </summary>
        internal static void InvokeHighlightURLCallback(System.String url, SoWWWAnchor node)
        {
            // Same precedence as the fetch case: hurlCB first, else hurlUserDataCB with
            // hurlUserData, else nothing.
            if (hurlCB != null)
            {
                hurlCB(url, node);
            }
            else if (hurlUserDataCB != null)
            {
                hurlUserDataCB(url, node, hurlUserData);
            }
        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

        /// <summary>
        /// Field name
        /// </summary>
        public SoSFFilePathString name;

        /// <summary>
        /// Field description
        /// </summary>
        public SoSFString description;

        /// <summary>
        /// Field map
        /// </summary>
        public SoSFEnum map;
    } // SoWWWAnchor
} // CYNOVIA.Inventor.Nodes
