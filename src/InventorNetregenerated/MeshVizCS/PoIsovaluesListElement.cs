/*
 * Provides static accessors for a traversal-state element that holds an isovalues list. Set
 * converts a state, the setting node and a list into native handles and passes them to native
 * code. Get asks native code for the list in a given state and maps the returned pointer back to a
 * managed PbIsovaluesList. Neither accessor needs an element instance. Instances come only from
 * the handle constructors, and the pointer-taking one stores the pointer and runs the inherited
 * field setup.
 */
namespace CYNOVIA.MeshViz.Elements
{
    public partial class PoIsovaluesListElement : CYNOVIA.Inventor.Elements.SoReplacedElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Sets the current list of isovalues.
        /// </summary>
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, CYNOVIA.MeshViz.Graph.PbIsovaluesList isovaluesList)
        {
            object mutex;
            System.IntPtr stateHandle;
            System.IntPtr nodeHandle;
            System.IntPtr listHandle;

            mutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // All three managed arguments are turned into native handles first, then passed to
            // aemp in a single call in the order state, node, list.
            stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
            nodeHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
            listHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(isovaluesList);
            global::Module1.aemp((global::SoState*)stateHandle.ToPointer(), (global::SoNode*)nodeHandle.ToPointer(), (global::PbIsovaluesList*)listHandle.ToPointer());
        }

        /// <summary>
        /// Returns the current list of isovalues.
        /// </summary>
        public static unsafe CYNOVIA.MeshViz.Graph.PbIsovaluesList Get(CYNOVIA.Inventor.Misc.SoState state)
        {
            object mutex;
            System.IntPtr stateHandle;
            global::PbIsovaluesList* nativeList;
            System.IntPtr listHandle;

            mutex = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            stateHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
            nativeList = global::Module1.aemq((global::SoState*)stateHandle.ToPointer());
            // A null native result is returned as null directly, without a lookup in the object
            // manager.
            if (nativeList == null)
            {
                return (CYNOVIA.MeshViz.Graph.PbIsovaluesList) null;
            }
            listHandle = new System.IntPtr((void*)nativeList);
            // A non-null pointer goes through PanObjectManager.GetManagedObjectFor with the
            // PbIsovaluesList type, so the caller gets a managed object of that type rather than a
            // raw pointer.
            return (CYNOVIA.MeshViz.Graph.PbIsovaluesList) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(listHandle, typeof(CYNOVIA.MeshViz.Graph.PbIsovaluesList));
        }

        protected internal PoIsovaluesListElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe PoIsovaluesListElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::PoIsovaluesListElement* native = (global::PoIsovaluesListElement*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                // If SetUnmanagedHandle or InitializeManagedFields throws, constructed is still
                // false, so akbj runs before the exception leaves the constructor.
                if (!constructed)
                {
                    this.akbj();
                }
            }
        }

        public void ReleaseInstance()
        {
            System.GC.SuppressFinalize((object)this);
            this.FinalizeFailedConstruction();
        }
    }
}
