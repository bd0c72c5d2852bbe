/*
 * Exposes static calls that return a native product name and version as managed strings and run a
 * native initialisation routine. The class itself wraps an existing native object through its
 * handle constructor and releases it through ReleaseInstance.
 */
namespace CYNOVIA.HardCopy
{
    public class SoHardCopy : CYNOVIA.Inventor.SoNetBase
    {
        protected void InitializeManagedFields()
        {
        }

        public static unsafe string GetProductName()
        {
            object mutex;

            mutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // The characters at the pointer returned by aenv are copied into a new managed string,
            // so later changes to the native text do not affect the result.
            return new System.String(Module1.aenv());
        }

        public static unsafe string GetVersion()
        {
            object mutex;

            mutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // This follows the same pattern as GetProductName, but the pointer comes from aenw.
            return new System.String(Module1.aenw());
        }

        public static void Init()
        {
            object mutex;

            mutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            Module1.ades();
        }

        protected internal SoHardCopy(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        /// <summary>
        /// This constructor adopts the native pointer obj instead of creating an object, and passes
        /// DontCreateInstance to the base constructor.
        /// </summary>
        protected internal unsafe SoHardCopy(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoHardCopy* native = (global::SoHardCopy*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                constructed = true;
            }
            finally
            {
                // constructed becomes true only after SetUnmanagedHandle returns, so if that call
                // throws, ajvn runs before the exception leaves the constructor.
                if (!constructed)
                {
                    this.ajvn();
                }
            }
        }

        public void ReleaseInstance()
        {
            // The finalizer is suppressed first, so the GC will not run it later for an object
            // already handled by FinalizeFailedConstruction.
            System.GC.SuppressFinalize((object)this);
            this.FinalizeFailedConstruction();
        }
    }
}
