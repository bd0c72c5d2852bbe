/*
 * Wraps a native button event and reads and writes its state through native calls on the pointer
 * held in m_HandleContainer. The pointer constructor adopts an existing native object rather than
 * creating one. FinalizeButtonEvent tears the wrapper down explicitly.
 */
namespace CYNOVIA.Inventor.Events
{
    using System;

    public partial class SoButtonEvent : SoEvent
    {
        #region  [ InitializeManagedFields ]

        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        #endregion  [ InitializeManagedFields ]

        #region  [ SetState ]

        /// <summary>
        /// The enum is cast straight to int, so a named or unnamed value reaches the native call
        /// unchanged.
        /// </summary>
        public unsafe void SetState(States s)
        {
            IntPtr obj = m_HandleContainer.Handle;
            Module1.aery((global::SoButtonEvent*)obj.ToPointer(), (int)s);
        }

        #endregion [ SetState ]

        #region  [ GetState ]

        public unsafe States GetState()
        {

            IntPtr obj = m_HandleContainer.Handle;
            // A native value outside 0 to 3 is cast without a check and yields an unnamed States
            // value instead of an error.
            return (States)Module1.aerz((global::SoButtonEvent*)obj.ToPointer());
        }

        #endregion [ GetState ]

        protected internal SoButtonEvent(
            SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// The base gets DontCreateInstance so no second native object is made, and the given
        /// pointer is adopted with SetUnmanagedHandle(…, false). If adopting or
        /// InitializeManagedFields throws, constructed stays false, so the finally block calls ajyl
        /// before the exception propagates.
        /// </summary>
        protected internal unsafe SoButtonEvent(
            System.IntPtr obj,
            SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoButtonEvent* unmngPtr__ = (global::SoButtonEvent*)obj.ToPointer();
                System.IntPtr objectPtr__ = new System.IntPtr(unmngPtr__);

                SetUnmanagedHandle(objectPtr__, false);

                InitializeManagedFields();

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    ajyl();
                }
            }
        }

        #region [ FinalizeButtonEvent ]

        public void FinalizeButtonEvent()
        {
            // Suppressing the finalizer before Dispose(false) keeps the runtime from finalizing
            // the object again after this explicit teardown.
            GC.SuppressFinalize(this);
            Dispose(false);
        }

        #endregion [ FinalizeButtonEvent ]
    }
}
