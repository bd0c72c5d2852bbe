namespace CYNOVIA.Inventor
{
    /// <summary>
    /// SoNodeKitPath - subclass of SoPath that keeps track of node kits
    /// </summary>
    public class SoNodeKitPath : SoPath
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Appends all nodes in a node kit path to this one.
        /// </summary>
        public unsafe void Append(SoNodeKitPath fromPath)
        {
            System.IntPtr handle;
            System.IntPtr fromHandle;

            // The argument's handle is resolved before this path's handle. Both must wrap live
            // native objects.
            fromHandle = SoNetBase.GetUnmanagedHandle(fromPath);
            handle = this.m_HandleContainer.Handle;
            // The native path is extended in place. fromPath is read and not changed.
            global::Module1.aggz((global::SoNodeKitPath*)handle.ToPointer(), (global::SoNodeKitPath*)fromHandle.ToPointer());
        }

        /// <summary>
        /// Appends the parts of an SoBaseKit (relative to the node kit catalog) to this path.
        /// </summary>
        public unsafe void Append(CYNOVIA.Inventor.Nodekits.SoBaseKit childKit)
        {
            System.IntPtr handle;
            System.IntPtr childHandle;

            childHandle = SoNetBase.GetUnmanagedHandle(childKit);
            handle = this.m_HandleContainer.Handle;
            // The SoBaseKit* cast selects the kit overload of the same native call used by the
            // path overload.
            global::Module1.aggz((global::SoNodeKitPath*)handle.ToPointer(), (global::SoBaseKit*)childHandle.ToPointer());
        }

        /// <summary>
        /// Returns the index of the first node in path that is different from the node at the same position in this path.
        /// </summary>
        public unsafe int FindFork(SoNodeKitPath path)
        {
            System.IntPtr handle;
            System.IntPtr pathHandle;

            pathHandle = SoNetBase.GetUnmanagedHandle(path);
            handle = this.m_HandleContainer.Handle;
            // The index is returned exactly as the native call reports it, with no translation.
            return global::Module1.aghb((global::SoNodeKitPath*)handle.ToPointer(), (global::SoNodeKitPath*)pathHandle.ToPointer());
        }

        /// <summary>
        /// Checks whether this path contains a node kit.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ContainsNode(CYNOVIA.Inventor.Nodekits.SoBaseKit node)
        {
            System.IntPtr handle;
            System.IntPtr nodeHandle;

            nodeHandle = SoNetBase.GetUnmanagedHandle(node);
            handle = this.m_HandleContainer.Handle;
            // Any nonzero native result is read as true.
            return global::Module1.agha((global::SoNodeKitPath*)handle.ToPointer(), (global::SoBaseKit*)nodeHandle.ToPointer()) != 0;
        }

        protected internal SoNodeKitPath(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoNodeKitPath(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoNodeKitPath* native = (global::SoNodeKitPath*)obj.ToPointer();
                // The handle is set before the field setup that reads it.
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    this.ajxq();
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
