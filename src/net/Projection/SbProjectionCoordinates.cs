/*
 * Wraps a native projection-coordinates helper. Managed code can bind an existing native pointer
 * or create a new native object, with or without a SoProjection. Creation goes through private
 * Construct methods that allocate 24 bytes with op_New and initialize them in place under
 * SoNetBase.ConstructorMutex, freeing that memory if initialization throws. The other methods
 * forward node, projection and size arguments to the native cache and coordinate routines.
 * GetCoordinates wraps the native result in a SbNativeVec3fArray.
 */
namespace CYNOVIA.Inventor.Projection
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor;

    public class SbProjectionCoordinates : SoNetBase
    {
        protected void InitializeManagedFields()
        {
        }

        public void ResetCache(SoNode node)
        {
            unsafe
            {
                // Passes the node's native handle along with this object's handle.
                global::SbProjectionCoordinates.ResetCache(((global::SbProjectionCoordinates*)((IntPtr)(m_HandleContainer.Handle))), ((global::SoNode*)((IntPtr)(GetUnmanagedHandle(node)))));
            }
        }

        public void SetProjection(SoProjection projection)
        {
            unsafe
            {
                // The projection is resolved to its native handle before the call.
                global::SbProjectionCoordinates.SetProjection(((global::SbProjectionCoordinates*)((IntPtr)(m_HandleContainer.Handle))), ((global::SoProjection*)((IntPtr)(GetUnmanagedHandle(projection)))));
            }
        }

        public bool CacheIsValid(SoNode node)
        {
            bool result;
            unsafe
            {
                // Any non-zero native result maps to true.
                result = ((global::SbProjectionCoordinates.CacheIsValid(((global::SbProjectionCoordinates*)((IntPtr)(m_HandleContainer.Handle))), ((global::SoNode*)((IntPtr)(GetUnmanagedHandle(node)))))) != 0)
;
            }

            return (result);
        }

        public void InitCoordinates(SoNode node, int size)
        {
            unsafe
            {
                // The node handle and size are forwarded unchanged; nothing is range-checked on
                // the managed side.
                global::SbProjectionCoordinates.InitCoordinates(((global::SbProjectionCoordinates*)((IntPtr)(m_HandleContainer.Handle))), ((global::SoNode*)((IntPtr)(GetUnmanagedHandle(node)))), size);
            }
        }

        public SbNativeVec3fArray GetCoordinates()
        {
            unsafe
            {
                // Each call wraps the pointer returned by the native call in a new
                // SbNativeVec3fArray.
                return (new SbNativeVec3fArray((void *)global::SbProjectionCoordinates.GetCoordinates(((global::SbProjectionCoordinates*)((IntPtr)(m_HandleContainer.Handle))))));
            }
        }

        protected internal SbProjectionCoordinates(ConstructorCommand c)
                    : base(c)
        {
        }

        protected internal SbProjectionCoordinates(IntPtr obj, ConstructorCommand c)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    // Passes false, unlike the two constructors that create the native object,
                    // which pass true.
                    SetUnmanagedHandle(((IntPtr)((global::SbProjectionCoordinates*)obj)), false);
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }

        public SbProjectionCoordinates()
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    // The native object is created here, so true is passed with its pointer.
                    SetUnmanagedHandle(((IntPtr)(SbProjectionCoordinates.Construct())), true);
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }

        private static unsafe global::SbProjectionCoordinates * Construct()
        {
            // Holding the lock across allocation and initialization serializes this with any other
            // code that locks ConstructorMutex.
            System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
            // Allocates 24 bytes of raw memory; init then constructs the native object in that
            // memory.
            global::SbProjectionCoordinates * memory = (global::SbProjectionCoordinates *)global::SbProjectionCoordinates.op_New(24);
            global::SbProjectionCoordinates * instance = (null);
            // If op_New returns null, init is skipped and null is returned, which the constructor
            // passes on to SetUnmanagedHandle.
            if (memory != (null))
            {
                bool constructed = false;
                try
                {
                    instance = global::SbProjectionCoordinates.init(memory);
                    constructed = true;
                }
                finally
                {
                    // When init throws, the memory is freed and the lock released here, because
                    // the exception skips the Exit further down.
                    if (!constructed)
                    {
                        global::SbProjectionCoordinates.op_Delete((void *)memory);
                        System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
                    }
                }
            }
            // Releases the lock on the normal path, including when memory was null.
            System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
            return instance;
        }

        public SbProjectionCoordinates(SoProjection projection)
                    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ctorResult = false;
            try
            {
                unsafe
                {
                    // GetUnmanagedHandle turns the projection into a native handle, which is
                    // passed to Construct as an IntPtr.
                    SetUnmanagedHandle(((IntPtr)(SbProjectionCoordinates.Construct(GetUnmanagedHandle(projection)))), true);
                    ctorResult = true;
                }
            }
            finally
            {
                if (!ctorResult)
                {
                    ReleaseInstance();
                }
            }
        }

        /// <summary>
        /// Same steps as the parameterless Construct, but init also receives the projection
        /// pointer.
        /// </summary>
        private static unsafe global::SbProjectionCoordinates * Construct(IntPtr projection)
        {
            System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
            global::SbProjectionCoordinates * memory = (global::SbProjectionCoordinates *)global::SbProjectionCoordinates.op_New(24);
            global::SbProjectionCoordinates * instance = (null);
            if (memory != (null))
            {
                bool constructed = false;
                try
                {
                    // Converts the IntPtr back to a SoProjection pointer for the native init.
                    instance = global::SbProjectionCoordinates.init(memory, ((global::SoProjection *)projection.ToPointer()));
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        // Frees the memory and releases the lock on the failure path, before the
                        // exception leaves the method.
                        global::SbProjectionCoordinates.op_Delete((void *)memory);
                        System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
                    }
                }
            }
            System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
            return instance;
        }

        public void ReleaseInstance()
        {
            // Runs from the constructors' finally blocks when construction fails.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }
}
