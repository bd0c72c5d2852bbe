/*
 * Forwards a transfer-function node to the native transfer-function element, so it becomes current
 * on the given traversal state. Set resolves the state, the node and the transfer-function wrapper
 * to native pointers and makes a single native call. The wrapper adds nothing on top of that call.
 * The pointer constructor adopts a native element it did not allocate and, on failure, disposes
 * itself through the base class.
 */
namespace CYNOVIA.VolumeViz.Elements
{
    using System;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Collections;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Exceptions;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.VolumeViz.Nodes;
    using CYNOVIA.VolumeViz.Exceptions;
    public unsafe class SoTransferFunctionElement  : SoReplacedElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Hides the inherited static Set rather than overriding it. A call through a base-typed
        /// reference therefore reaches the base method.
        /// </summary>
        public static new void Set(SoState state, SoNode node, SoTransferFunction m_transferFunctionNode)
        {
            IntPtr m__3__ptr;
            IntPtr m__3__ptr2;
            IntPtr m__3__ptr3;
            m__3__ptr = SoNetBase.GetUnmanagedHandle(state);
            m__3__ptr2 = SoNetBase.GetUnmanagedHandle(node);
            m__3__ptr3 = SoNetBase.GetUnmanagedHandle(m_transferFunctionNode);
            // Handles were fetched in the same order the native call takes them: state, node, then
            // transfer function.
            global::SoTransferFunctionElement.Set((global::SoState*) m__3__ptr.ToPointer(), (global::SoNode*) m__3__ptr2.ToPointer(), (global::SoTransferFunction*) m__3__ptr3.ToPointer());
            
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoTransferFunctionElement(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoTransferFunctionElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoTransferFunctionElement* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoTransferFunctionElement*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false records that this wrapper did not allocate the element it now
                        // points at.
                        SetUnmanagedHandle(m__3__ptr, false);
                        
                            // Called after the handle is stored, so any field wrappers built from
                            // the handle address the adopted object.
                            InitializeManagedFields();
                
                m__6__initStatus = true;
            }
            finally
            {
                // Reached with the flag false only if adoption threw. The partial object is then
                // disposed through the base class.
                if (!(m__6__initStatus))
                {
                    base.ExceptionCleanupDestructOnly();
                    }
            }
        }
        ///<summary>
        ///Destructor.
        ///</summary>
        public void ExceptionCleanupDestructOnly()
        {
            // Finalization is suppressed before Dispose(false) so that cleanup is not repeated
            // later by the finalizer.
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
