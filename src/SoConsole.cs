/*
 * Wraps an unmanaged console window component hosted under a Windows Forms control. The two public
 * constructors pass a parent control and an optional name to CommonConstructor and delete the
 * partly built wrapper if that call throws. The pointer-taking constructor instead attaches a
 * component that already exists. SetMaxNumMessages sends a static limit to Module1 under
 * ConstructorMutex.
 */
namespace CYNOVIA.Inventor.Win {
    using System;
    
    
    /// <summary>
    /// Class used to create console windows in graphics.
    /// </summary>
    public class SoConsole : CYNOVIA.Inventor.Win.SoWinComponent {
        
        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }
        
        protected internal SoConsole(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe SoConsole(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Attaches an existing unmanaged component at obj. The flag stays false if any step
            // throws, and the finally block then calls base.Delete.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::SoConsole* tmpClassInstance;
                tmpClassInstance = ((global::SoConsole*)(obj.ToInt64()));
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
        
        /// <summary>
        /// Without a name, CommonConstructor receives null for it. Both public constructors pass
        /// true as the third argument.
        /// </summary>
        public SoConsole(System.Windows.Forms.Control parent) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __wasThisPanCreated = false;
            try {
                // The flag is set only after CommonConstructor returns, so an exception from it
                // leads to base.Delete in the finally block.
                this.CommonConstructor(parent, null, true);
                __wasThisPanCreated = true;
            }
            finally {
                if ((__wasThisPanCreated == false)) {
                    base.Delete();
                }
            }
        }
        
        /// <summary>
        /// Constructor - Sets the name of the widget to name.
        /// Creates the actual widget.
        /// </summary>
        public SoConsole(System.Windows.Forms.Control parent, string name) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __wasThisPanCreated = false;
            try {
                this.CommonConstructor(parent, name, true);
                __wasThisPanCreated = true;
            }
            finally {
                if ((__wasThisPanCreated == false)) {
                    base.Delete();
                }
            }
        }

        #region Methods
        /// <summary>
        /// Sets the maximum number of lines retained in the log.
        /// </summary>
        public static void SetMaxNumMessages(int p0_Argument) {
            // The count goes to Module1 unchanged; nothing here checks for zero or negative
            // values. The lock stops the call from overlapping any other call that holds
            // ConstructorMutex.
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
                global::Module1.aiai(p0_Argument);
            }
        }
        #endregion
        
        #region Destructor


        public void Delete()
        {
            // Finalization is suppressed first so the finalizer will not run after this explicit
            // delete.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
        
    }
}
