namespace CYNOVIA.Inventor {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;
    using System.Runtime.InteropServices;

    public class SoDB : SoNetBase {
        /// <summary>
        /// Set only by ThreadInit in the shown code. IsMultiThread asks the native side instead of
        /// reading this flag.
        /// </summary>
        internal static short InitMultiThread;

        public static void ThreadInit() {
            // Only the managed flag is set here; no native call is made.
            InitMultiThread = 1;
        }

        /// <summary>
        /// These values are passed to and from the native side as plain ints: COMPILE 0,
        /// COMPILE_AND_EXECUTE 1, AUTO_RENDER_CACHE 2.
        /// </summary>
        public enum RenderCacheModes : int {
            AUTO_RENDER_CACHE = 2,
            COMPILE_AND_EXECUTE = 1,
            COMPILE = 0,
        }

        /// <summary>
        /// Empty, and does not call the base version, so SoNetBase's field initialization never
        /// runs for SoDB.
        /// </summary>
        protected override void InitializeManagedFields() {
        }

        // Summary:
        //     Returns whether the toolkit has been initialized for multi-threaded use.
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultiThread() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            int tempResult;
            // Any nonzero native result means multi-threaded.
            if (Module1.aeqz() == 0) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            bool retvalue = (tempResult != 0);
            return retvalue;
        }

        // Summary:
        //     Mutual exclusion writing lock release.
        public static void Writeunlock() {
            // Counterpart of Writelock. Neither call takes a handle, so matching each lock with
            // its release is left to the caller.
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            Module1.aerb();
        }

        // Summary:
        //     Mutual exclusion writing lock.
        public static void Writelock() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            Module1.aera();
        }

        // Summary:
        //     Returns the timeout of the delay sensor queue.
        public static unsafe SbTime GetDelaySensorTimeout() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            global::SbTime* tempResult;
            tempResult = Module1.aeqy();
            IntPtr pretval = (IntPtr) tempResult;
            return SbTime.marshall(pretval);
        }

        // Summary:
        //     Returns the duration of the real-time interval.
        public static unsafe SbTime GetRealTimeInterval() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            global::SbTime* tempResult;
            tempResult = Module1.aeqw();
            IntPtr pretval = (IntPtr) tempResult;
            return SbTime.marshall(pretval);
        }

        // Summary:
        //     Turn prioritized children caching on and off.
        public static void PrioritizeChildrenCaching([MarshalAs(UnmanagedType.U1)] 
                bool onOff) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            int tempResult;
            // Maps the bool to the 0 or 1 the native call expects.
            if (!onOff) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            Module1.aeri(tempResult);
        }

        // Summary:
        //     Get the render cache mode.
        public static SoDB.RenderCacheModes GetRenderCacheMode() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            // Cast without a check, so a native value outside 0 to 2 gives an unnamed enum value.
            return ((SoDB.RenderCacheModes) (Module1.aerh()));
        }

        // Summary:
        //     Returns whether or not prioritized children caching is on.
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsPrioritizedChildrenCaching() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            int tempResult;
            // Any nonzero native result means caching is on.
            if (Module1.aerj() == 0) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            bool retvalue = (tempResult != 0);
            return retvalue;
        }

        // Summary:
        //     Set render cache mode. Mode can be COMPILE_AND_EXECUTE, COMPILE, or AUTO_RENDER_CACHE.
        public static void SetRenderCacheMode(SoDB.RenderCacheModes mode) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            // The enum is passed as its int value, for example 2 for AUTO_RENDER_CACHE.
            Module1.aerg(((int) (mode)));
        }

        // Summary:
        //     Mutual exclusion reading lock release.
        public static void Readunlock() {
            // Counterpart of Readlock. Matching each lock with its release is left to the caller.
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            Module1.aerd();
        }

        // Summary:
        //     Mutual exclusion reading lock.
        public static void Readlock() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            Module1.aerc();
        }

        // Summary:
        //     Returns the number of render caches that will be built for a node.
        public static int GetNumRenderCaches() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            return Module1.aerf();
        }

        // Summary:
        //     Sets the number of render caches that will be built for a node.
        public static void SetNumRenderCaches(int num) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            Module1.aere(num);
        }

        public static SoSeparator ReadAll(string s) {
            // Opens the file into a fresh SoInput and delegates, so a null result from the
            // overload passes straight through.
            SoInput soinput = new SoInput();
            soinput.OpenFile(s);
            return ReadAll(soinput);
        }

        // Summary:
        //     Reads all graphs from the input and returns them under one separator; null on a read error.
        public static unsafe SoSeparator ReadAll(SoInput @in) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            global::SoNode* tempResult = Module1.SoDB_readAll((global::SoInput*) SoNetBase.GetUnmanagedHandle(@in).ToPointer());
            // A null native result gives null instead of a wrapper.
            if (tempResult == null) {
                return null;
            }
            return (SoSeparator) PanObjectManager.GetManagedObjectFor((IntPtr) tempResult, typeof(SoSeparator));
        }

        // Summary:
        //     Returns the toolkit version.
        public static unsafe string GetVersion() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            // Reads the native text up to its terminating null into a new managed string.
            return new string(Module1.aeqi());
        }

        // Summary:
        //     Returns number of formats registered with SoDB.
        public static int GetNumHeaders() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            return Module1.aeqp();
        }

        protected internal SoDB(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        /// <summary>
        /// Wraps an existing native object at obj. No field initialization runs, matching the empty
        /// override above.
        /// </summary>
        protected internal unsafe SoDB(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoDB* pcpp = (global::SoDB*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                this.SetUnmanagedHandle(pcreated, false);
                __DestructorCalled = true;
            }
            finally {
                if (!__DestructorCalled) {
                    base.__dtor();
                }
            }
        }

        public virtual void __dtor() {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
