/*
 * Provides static accessors for an integer traversal-state element used for switching. Both Set
 * overloads pass a state handle and an index to native afjz overloads, and the second also passes
 * a node handle. Get reads the value back through afka, and GetDefault returns a constant.
 * Instances come only from the handle constructors, and the pointer-taking one adopts an existing
 * native pointer.
 */
namespace CYNOVIA.Inventor.Elements
{
    public class SoSwitchElement : SoInt32Element
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Set by SoSwitch node.
        /// </summary>
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, int index)
        {
            object mutex;
            System.IntPtr stateHandle;

            mutex = SoNetBase.ConstructorMutex;
            stateHandle = SoNetBase.GetUnmanagedHandle(state);
            // The index goes to native code unchecked, so negative or large values are passed
            // through exactly as given.
            global::Module1.afjz((global::SoState*)stateHandle.ToPointer(), index);
        }

        /// <summary>
        /// the same for SoCallback node.
        /// </summary>
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, int index)
        {
            object mutex;
            System.IntPtr stateHandle;
            System.IntPtr nodeHandle;

            mutex = SoNetBase.ConstructorMutex;
            stateHandle = SoNetBase.GetUnmanagedHandle(state);
            nodeHandle = SoNetBase.GetUnmanagedHandle(p0_Argument);
            // This calls the same native name as the two-argument Set, with the overload chosen by
            // the extra SoNode pointer. p0_Argument is converted to its handle just before the
            // call.
            global::Module1.afjz((global::SoState*)stateHandle.ToPointer(), (global::SoNode*)nodeHandle.ToPointer(), index);
        }

        /// <summary>
        /// returns current value for switching.
        /// </summary>
        public static unsafe int Get(CYNOVIA.Inventor.Misc.SoState state)
        {
            object mutex;
            System.IntPtr stateHandle;

            mutex = SoNetBase.ConstructorMutex;
            stateHandle = SoNetBase.GetUnmanagedHandle(state);
            // No managed copy of the value is kept, so every call asks native code through afka
            // for the given state.
            return global::Module1.afka((global::SoState*)stateHandle.ToPointer());
        }

        public static int GetDefault()
        {
            object mutex;

            mutex = SoNetBase.ConstructorMutex;
            // This returns the constant -1 without a native call, so the result is the same for
            // every state and does not depend on any Set.
            return -1;
        }

        protected internal SoSwitchElement(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoSwitchElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoSwitchElement* native = (global::SoSwitchElement*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // ajyi runs only when SetUnmanagedHandle or InitializeManagedFields threw
                    // before constructed was set to true.
                    this.ajyi();
                }
            }
        }

        public void ReleaseInstance()
        {
            // Suppressing the finalizer first keeps the GC from running it later for an object
            // already passed to FinalizeFailedConstruction.
            System.GC.SuppressFinalize((object)this);
            this.FinalizeFailedConstruction();
        }
    }
}
