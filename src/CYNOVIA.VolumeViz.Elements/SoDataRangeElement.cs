/*
 * Lets managed code set the current data range on a traversal state by handing three native
 * pointers to the native element's static Set. Set converts each managed wrapper to its native
 * handle and forwards; it keeps no state of its own. The pointer-taking constructor binds an
 * existing native element to this wrapper without owning it. If that binding throws, the
 * constructor tears the partial wrapper down before the exception leaves.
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
    public unsafe class SoDataRangeElement  : SoReplacedElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// The static `new` hides the inherited Set of the same name, so a call made through a
        /// SoReplacedElement reference reaches the base method, not this one. Each cast only
        /// reinterprets the raw handle as the matching native type.
        /// </summary>
        public static new void Set(SoState state, SoNode node, SoDataRange p0_Argument)
        {
            IntPtr m__3__ptr;
            IntPtr m__3__ptr2;
            IntPtr m__3__ptr3;
            m__3__ptr2 = SoNetBase.GetUnmanagedHandle(state);
            m__3__ptr3 = SoNetBase.GetUnmanagedHandle(node);
            m__3__ptr = SoNetBase.GetUnmanagedHandle(p0_Argument);
            // Arguments reach the native Set as state, node, range, whatever order the handles
            // were fetched in above.
            global::SoDataRangeElement.Set((global::SoState*) m__3__ptr2.ToPointer(), (global::SoNode*) m__3__ptr3.ToPointer(), (global::SoDataRange*) m__3__ptr.ToPointer());
            
        }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoDataRangeElement(SoNetBase.ConstructorCommand c) : base(c)
        {
                }
        /// <summary>
        /// Constructor used internally by NETWrapper.
        /// </summary>
        protected internal SoDataRangeElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        
        {
            bool m__6__initStatus;
            m__6__initStatus = false;
            try
            {
                global::SoDataRangeElement* m__6__ptr;
                IntPtr m__3__ptr;
                
                        m__6__ptr = (global::SoDataRangeElement*) (obj).ToPointer();
                        m__3__ptr = new System.IntPtr(m__6__ptr);
                        // false marks the native element as one this wrapper did not create. The
                        // allocating constructors of other wrappers in this program pass true
                        // instead.
                        SetUnmanagedHandle(m__3__ptr, false);
                        
                            // Runs only after the handle is set, so any field set-up that reads
                            // the handle sees the bound native element.
                            InitializeManagedFields();
                
                m__6__initStatus = true;
            }
            finally
            {
                // The flag is still false only when something above threw. In that case the
                // half-built wrapper is cleaned up through the base class before the exception
                // continues.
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
            // Suppressing finalization first keeps the finalizer from running a second teardown
            // after Dispose(false) has already run.
            System.GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
