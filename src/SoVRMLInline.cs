/*
 * Wraps an unmanaged inline node that takes its children from a URL, and exposes four fields,
 * bboxCenter, bboxSize, url and load, at fixed offsets in the node. Instance calls drive and query
 * loading: RequestURLData, IsURLDataRequested, IsURLDataHere and CancelURLDataRequest each pass
 * this node's pointer to Module1, and SetChildData passes a given node along with it. Static calls
 * read or write two shared settings, bounding box visibility and whether inlined files are read as
 * Inventor files, under ConstructorMutex. A static fetch callback, with or without user data, is
 * called from InvokeFetchURLCallback.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
    using System;
    using CYNOVIA.Inventor.Fields;
    
    
    /// <summary>
    /// Includes children from an external source.
    /// </summary>
    public class SoVRMLInline : CYNOVIA.Inventor.VRMLnodes.SoVRMLNode {
        
        public CYNOVIA.Inventor.Fields.SoSFVec3f bboxCenter;
        
        public CYNOVIA.Inventor.Fields.SoSFVec3f bboxSize;
        
        public CYNOVIA.Inventor.Fields.SoMFFilePathString url;
        
        public CYNOVIA.Inventor.Fields.SoSFBool load;
        
        /// <summary>
        /// For a node at address H, bboxCenter is at H+244, bboxSize at H+288, url at H+332 and
        /// load at H+420.
        /// </summary>
        protected unsafe void InitializeManagedFields() {
            System.IntPtr tempIntPtr0;
            System.IntPtr tempIntPtr1;
            System.IntPtr tempIntPtr2;
            System.IntPtr tempIntPtr3;
            System.IntPtr HandleContainerInstance = this.m_HandleContainer.Handle;
            tempIntPtr3 = new System.IntPtr(((byte*)(HandleContainerInstance.ToPointer())) + 244);
            this.bboxCenter = new CYNOVIA.Inventor.Fields.SoSFVec3f(tempIntPtr3, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstancebboxCenter = this.m_HandleContainer.Handle;
            tempIntPtr2 = new System.IntPtr(((byte*)(HandleContainerInstancebboxCenter.ToPointer())) + 288);
            this.bboxSize = new CYNOVIA.Inventor.Fields.SoSFVec3f(tempIntPtr2, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstancebboxSize = this.m_HandleContainer.Handle;
            tempIntPtr1 = new System.IntPtr(((byte*)(HandleContainerInstancebboxSize.ToPointer())) + 332);
            this.url = new CYNOVIA.Inventor.Fields.SoMFFilePathString(tempIntPtr1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            System.IntPtr HandleContainerInstanceurl = this.m_HandleContainer.Handle;
            tempIntPtr0 = new System.IntPtr(((byte*)(HandleContainerInstanceurl.ToPointer())) + 420);
            this.load = new CYNOVIA.Inventor.Fields.SoSFBool(tempIntPtr0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        
        #region Methods
        /// <summary>
        /// Sets the bounding box visibility for inlined scenes.
        /// </summary>
        public static void SetBoundingBoxVisibility(CYNOVIA.Inventor.VRMLnodes.SoVRMLInline.BboxVisibilities b) {
            // The visibility goes out as its int value: NEVER is 0, UNTIL_LOADED is 1 and ALWAYS
            // is 2. GetBoundingBoxVisibility reads Module1.abeh directly instead of calling afqq.
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                global::Module1.afqq(((int)(b)));
            }
        }
        
        /// <summary>
        /// Takes no lock. The other node's unmanaged handle and this inline node's pointer go to
        /// afqv together.
        /// </summary>
        public unsafe void SetChildData(CYNOVIA.Inventor.Nodes.SoNode urlData) {
            System.IntPtr tempIntPtrurlData = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(urlData);
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            global::Module1.afqv((global::SoVRMLInline*)instancethisPanCPP.ToPointer(), (global::SoNode*)tempIntPtrurlData.ToPointer());
        }
        
        /// <summary>
        /// TRUE: read the inlined file as an Inventor file.
        /// FALSE: read it as .wrl.
        /// </summary>
        public static unsafe void SetReadAsSoFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool onOff) {
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                // The bool is turned into 0 or 1 and written straight into the static int behind
                // Module1.abeg. The setting is therefore held once, not separately for each inline
                // node.
                int tempIntonOff;
                if ((onOff == false)) {
                    tempIntonOff = 0;
                }
                else {
                    tempIntonOff = 1;
                }
                int value = tempIntonOff;
                *global::Module1.abeg = value;
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool GetReadAsSoFile() {
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                int tempoutretVal;
                // Any nonzero value in that int reads as true, so a value other than 0 or 1 stored
                // there by other code still returns true.
                if ((*global::Module1.abeg == 0)) {
                    tempoutretVal = 0;
                }
                else {
                    tempoutretVal = 1;
                }
                bool retVal = (tempoutretVal != 0);
                return retVal;
            }
        }
        
        /// <summary>
        /// The stored int is cast to BboxVisibilities with no range check, so a value outside 0 to
        /// 2 comes back as an unnamed member.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.VRMLnodes.SoVRMLInline.BboxVisibilities GetBoundingBoxVisibility() {
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                return ((CYNOVIA.Inventor.VRMLnodes.SoVRMLInline.BboxVisibilities)(*global::Module1.abeh));
            }
        }
        
        /// <summary>
        /// Returns the absolute URL of the file.
        /// </summary>
        public unsafe string GetFullURLName() {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            // The value from afqt is passed through Module1.adio, and a new managed string is
            // built from the result on every call.
            return new string(global::Module1.adio(global::Module1.afqt((global::SoVRMLInline*)instancethisPanCPP.ToPointer())));
        }
        
        protected internal SoVRMLInline(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe SoVRMLInline(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Attaches an existing unmanaged inline node at obj and builds its four field objects.
            // If any step throws, the flag stays false and base.Delete runs.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::SoVRMLInline* tmpClassInstance;
                tmpClassInstance = ((global::SoVRMLInline*)(obj.ToInt64()));
                tmpInstance = new System.IntPtr(tmpClassInstance);
                this.SetUnmanagedHandle(tmpInstance, false);
                this.InitializeManagedFields();
                __wasThisPanCreated = true;
            }
            finally {
                if ((__wasThisPanCreated == false)) {
                    base.Delete();
                }
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsURLDataHere() {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            int tempoutretVal;
            // The unmanaged int is folded into a bool: 0 gives false and any other value gives
            // true.
            if ((global::Module1.afqo((global::SoVRMLInline*)instancethisPanCPP.ToPointer()) == 0)) {
                tempoutretVal = 0;
            }
            else {
                tempoutretVal = 1;
            }
            bool retVal = (tempoutretVal != 0);
            return retVal;
        }
        
        /// <summary>
        /// If an attempt is currently being made to retrieve the contents of this node,
        /// terminate it.
        /// </summary>
        public unsafe void CancelURLDataRequest() {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            global::Module1.afqp((global::SoVRMLInline*)instancethisPanCPP.ToPointer());
        }
        
        /// <summary>
        /// Request to load the specified URL.
        /// </summary>
        public unsafe void RequestURLData() {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            global::Module1.afqm((global::SoVRMLInline*)instancethisPanCPP.ToPointer());
        }
        
        /// <summary>
        /// returns true if inline is busy requesting url data but the data is not here yet.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsURLDataRequested() {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            int tempoutretVal;
            // Uses the same folding as IsURLDataHere: 0 means false and any nonzero value means
            // true.
            if ((global::Module1.afqn((global::SoVRMLInline*)instancethisPanCPP.ToPointer()) == 0)) {
                tempoutretVal = 0;
            }
            else {
                tempoutretVal = 1;
            }
            bool retVal = (tempoutretVal != 0);
            return retVal;
        }
        #endregion
        
        #region Callbacks
        /// <summary>
        /// Both callback shapes return a bool marshalled as a one-byte value for unmanaged callers.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public delegate bool FetchURLCallback(string url, CYNOVIA.Inventor.VRMLnodes.SoVRMLInline node);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public delegate bool FetchURLUserDataCallback(string url, CYNOVIA.Inventor.VRMLnodes.SoVRMLInline node, object userData);
        
        protected static CYNOVIA.Inventor.VRMLnodes.SoVRMLInline.FetchURLCallback furlCB = null;
        
        protected static CYNOVIA.Inventor.VRMLnodes.SoVRMLInline.FetchURLUserDataCallback furlUserDataCB = null;
        
        /// <summary>
        /// furlUserData is passed unchanged as the third argument to furlUserDataCB, and only to
        /// that callback.
        /// </summary>
        protected static object furlUserData = null;
        
        /// <summary>
        /// If furlCB is set, it is the only callback called, even when furlUserDataCB is also set.
        /// If neither is set, the call does nothing.
        /// </summary>
        internal static void InvokeFetchURLCallback(string url, CYNOVIA.Inventor.VRMLnodes.SoVRMLInline node) {
            if ((furlCB != null)) {
                furlCB(url, node);
            }
            else if ((furlUserDataCB != null)) {
                furlUserDataCB(url, node, furlUserData);
            }
        }
        #endregion
        
        #region Enums
        /// <summary>
        /// Methods SetBoundingBoxVisibility  and GetBoundingBoxVisibility
        /// </summary>
        public enum BboxVisibilities {
            
            /// <summary>
            /// The numbering matters because these values cross to Module1 as ints: NEVER is 0,
            /// UNTIL_LOADED 1 and ALWAYS 2.
            /// </summary>
            UNTIL_LOADED = 1,
            
            ALWAYS = 2,
            
            NEVER = 0,
        }
        #endregion
        
        #region Destructor


        public void Delete()
        {
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
        
    }
}
