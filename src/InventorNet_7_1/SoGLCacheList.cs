/*
 * Wraps a native cache list for managed callers. Constructors either allocate and set up a new
 * native object while holding the shared ConstructorMutex, or adopt an existing pointer, and store
 * the result with SetUnmanagedHandle. Each instance method reads the stored handle from
 * m_HandleContainer and passes it to one Module1 entry point, along with the unmanaged handle of
 * any SoGLRenderAction argument. Open, Call and Close all take the current render action. Booleans
 * cross the boundary as integers and are turned back into bool by testing against zero.
 */
namespace CYNOVIA.Inventor.Caches
{
using System;
using System.Runtime.InteropServices;

    ///<summary>
    ///A list of SoGLRenderCaches for ray-traversal. 
    ///</summary>
    public class SoGLCacheList : CYNOVIA.Inventor.SoNetBase
    {
        /// <summary>
        /// Used by the parameterless constructor. The mutex is held from allocation until
        /// Module1.ajim returns. If ajim throws, the block from Module1.@new is deleted and the
        /// mutex is released before the exception is rethrown, so the lock is never left held. The
        /// handle is registered with ownership true, unlike the pointer-adopting constructor, which
        /// passes false.
        /// </summary>
        private unsafe void CommonConstructor(int numCaches)
        {
            System.Threading.Monitor.Enter(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
            var pre_c = (global::SoGLCacheList*)global::Module1.@new(60);
            global::SoGLCacheList* nativeUnmanagedPointer;
            try
            {
                // When @new returns null, ajim is skipped and a null pointer flows on to
                // SetUnmanagedHandle.
                nativeUnmanagedPointer = (pre_c != null) ? global::Module1.ajim(pre_c, numCaches) : null;
            }
            catch
            {
                global::Module1.@delete(pre_c);
                System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
                throw;
            }
            // The lock is released before the handle is stored, so SetUnmanagedHandle runs outside
            // the mutex.
            System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
            SetUnmanagedHandle(new System.IntPtr(nativeUnmanagedPointer), true);
        }

		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		//-----------------------------------------------------------------------------
		protected void InitializeManagedFields()
		{

		}

		///<summary>
		///Totally invalidates all caches. 
		///</summary>
	
        public unsafe void InvalidateAll()
        {
            System.IntPtr p_pCast = m_HandleContainer.Handle;
            global::Module1.ajiq ( (global::SoGLCacheList*)p_pCast.ToPointer() );
        }

		///<summary>
		///Closes scene-graph caching. 
		///</summary>
		///<param name="p0_Argument">	: the current glRenderAction.</param>
		
        public unsafe void Close(CYNOVIA.Inventor.Actions.SoGLRenderAction p0_Argument)
        {
            System.IntPtr p0_ArgumentT = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
	        System.IntPtr p_pCast = m_HandleContainer.Handle;
            global::Module1.ajip ( (global::SoGLCacheList*)p_pCast.ToPointer() ,  (global::SoGLRenderAction*)p0_ArgumentT.ToPointer() );
        }

		///<summary>
		///Opens caching of scene graph sections using the current active cache. 
		///</summary>
		///<param name="p0_Argument">	: the current glRenderAction.</param>
		///<param name="autoCache">	: the mode (automatic/manual) caching.</param>
		
        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe bool Open(CYNOVIA.Inventor.Actions.SoGLRenderAction p0_Argument, [MarshalAs(UnmanagedType.U1)] bool autoCache)
        { 
            bool returnResult ;
            System.IntPtr p0_ArgumentT = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
	        int p1_ArgumentT;
	        // Native code takes the flag as an int, so false maps to 0 and true to 1.
	        if (autoCache==false) p1_ArgumentT=0; else p1_ArgumentT=1;
	        System.IntPtr p_pCast = m_HandleContainer.Handle;
            int iret;
	        // Any nonzero native result counts as true. For example, a return of 2 sets iret to 1
	        // and the method returns true.
	        if (global::Module1.ajio ( (global::SoGLCacheList*)p_pCast.ToPointer() ,  (global::SoGLRenderAction*)p0_ArgumentT.ToPointer() ,  p1_ArgumentT )==0) iret=0; else iret=1;
	        returnResult=iret!=0;
            return returnResult;
        }

		///<summary>
		///Opens caching of scene graph sections using the current active cache. 
		///</summary>
		///<param name="p0_Argument">	: the current glRenderAction.</param>
        
        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe bool Open(CYNOVIA.Inventor.Actions.SoGLRenderAction p0_Argument)
        { 
            bool returnResult ;
            System.IntPtr p0_ArgumentT = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
	        // Always passes 1, so this overload behaves exactly like Open(action, true).
	        int p1_ArgumentT = 1;
	        System.IntPtr p_pCast = m_HandleContainer.Handle;
            int iret;
	        if (global::Module1.ajio ( (global::SoGLCacheList*)p_pCast.ToPointer() ,  (global::SoGLRenderAction*)p0_ArgumentT.ToPointer() ,  p1_ArgumentT )==0) iret=0; else iret=1;
	        returnResult=iret!=0;
            return returnResult;
        }

        //---------------------------- C# - R A M S E T E S   END ---------------------
        //------------------------- C# - M E T H O D S   B E G I N -------------------
        //----------------------------------------------------------------------------
        protected internal SoGLCacheList(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}

		/// <summary>
		/// Adopts an existing native pointer with ownership false. The class has no managed field
		/// wrappers, so unlike its siblings this constructor does not call InitializeManagedFields.
		/// </summary>
		protected internal unsafe SoGLCacheList(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoGLCacheList*)obj.ToPointer()), false);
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

        // Constructor
        public unsafe SoGLCacheList(int numCaches) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Repeats the steps of CommonConstructor inline. If anything throws, including
            // SetUnmanagedHandle, bFullyConstructed stays false and the finally block calls
            // InternalDispose.
            bool bFullyConstructed = false;
            try
            {
                System.Threading.Monitor.Enter(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
                var pre_c = (global::SoGLCacheList*)global::Module1.@new(60);
                global::SoGLCacheList* nativeUnmanagedPointer;
                try
                {
                    nativeUnmanagedPointer = (pre_c != null) ? global::Module1.ajim(pre_c, numCaches) : null;
                }
                catch
                {
                    global::Module1.@delete(pre_c);
                    System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
                    throw;
                }
                System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
                SetUnmanagedHandle(new System.IntPtr(nativeUnmanagedPointer), true);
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

		//Constructor
		public SoGLCacheList() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
		    bool bFullyConstructed = false;
		    try
		    {
		        // The default cache count is 2, so this reaches Module1.ajim(pre_c, 2).
		        CommonConstructor(2 );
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

		///<summary>
		///Calls OIV's glCallList with the current rendercache. 
		///</summary>
		///<param name="p0_Argument">	: the current glRenderAction.</param>
		
        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe bool Call(CYNOVIA.Inventor.Actions.SoGLRenderAction p0_Argument)
        { 
            bool returnResult ;
            System.IntPtr p0_ArgumentT = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
	        System.IntPtr p_pCast = m_HandleContainer.Handle;
            int iret;
	        // As in Open, any nonzero native result becomes true and zero becomes false.
	        if (global::Module1.ajin ( (global::SoGLCacheList*)p_pCast.ToPointer() ,  (global::SoGLRenderAction*)p0_ArgumentT.ToPointer() )==0) iret=0; else iret=1;
	        returnResult=iret!=0;
            return returnResult;
        }

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			// Finalization is suppressed first, so the finalizer does not run again after
			// FinalizeFailedConstruction has done its work.
			System.GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
    }
}
