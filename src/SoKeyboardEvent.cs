/*
 * Reads and writes the key and the printable character of a native keyboard event through native
 * calls on its handle. It also offers static tests that ask native code whether an event is a
 * press or release of a given key. Native ints become bool by comparison with zero, and become
 * Keys or char by plain casts. The pointer constructor adopts an existing native event as its base
 * does.
 */
namespace CYNOVIA.Inventor.Events
{
    using System;
    using System.Runtime.InteropServices;

    public partial class SoKeyboardEvent : SoButtonEvent
    {
        #region  [ InitializeManagedFields ]

        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        #endregion  [ InitializeManagedFields ]

        #region [ GetPrintableCharacter ]

        [return: MarshalAs(UnmanagedType.U2)]
        public unsafe char GetPrintableCharacter()
        {
            IntPtr obj = m_HandleContainer.Handle;
            // The native result is cast straight to char; the return is marshalled as a two-byte
            // unsigned value.
            return (char)Module1.aete((global::SoKeyboardEvent*)obj.ToPointer());
        }

        #endregion [ GetPrintableCharacter ]

        #region [ IsKeyReleaseEvent ]

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsKeyReleaseEvent(SoEvent e, Keys whichKey)
        {
            _ = ConstructorMutex;
            {
                bool retValue;

                IntPtr obj = GetUnmanagedHandle(e);
                retValue = (Module1.aetd((global::SoEvent*)obj.ToPointer(), (int)whichKey) != 0);

                return retValue;
            }
        }

        #endregion [ IsKeyReleaseEvent ]

        #region [ IsKeyPressEvent ]

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsKeyPressEvent(SoEvent e, Keys whichKey)
        {
            _ = ConstructorMutex;
            {
                bool retValue;

                IntPtr obj = GetUnmanagedHandle(e);
                retValue = (Module1.aetc((global::SoEvent*)obj.ToPointer(), (int)whichKey) != 0);

                return retValue;
            }
        }

        #endregion [ IsKeyPressEvent ]
       
        #region [ GetKey ]

        public unsafe Keys GetKey()
        {

            IntPtr obj = m_HandleContainer.Handle;
            // The cast is unchecked; for a code that two members share, such as 65293, the result
            // equals both ENTER and RETURN.
            return (Keys)Module1.aeta((global::SoKeyboardEvent*)obj.ToPointer());
        }

        #endregion [ GetKey ]

        protected internal SoKeyboardEvent(
            SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Adopts the pointer as SoButtonEvent's pointer constructor does. Here, if adopting or
        /// InitializeManagedFields fails, FinalizeButtonEvent suppresses finalization and calls
        /// Dispose(false) before the exception propagates.
        /// </summary>
        protected internal unsafe SoKeyboardEvent(
            System.IntPtr obj,
            SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoKeyboardEvent* unmngPtr__ = (global::SoKeyboardEvent*)obj.ToPointer();
                System.IntPtr objectPtr__ = new System.IntPtr(unmngPtr__);

                SetUnmanagedHandle(objectPtr__, false);

                InitializeManagedFields();

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    FinalizeButtonEvent();
                }
            }
        }

        #region [ SetKey ]

        public unsafe void SetKey(Keys whichKey)
        {

            IntPtr obj = m_HandleContainer.Handle;
            // whichKey goes through as its int value, so aliased members such as PAGE_DOWN and
            // NEXT set the same native key.
            Module1.aesz((global::SoKeyboardEvent*)obj.ToPointer(), (int)whichKey);
        }

        #endregion [ SetKey ]

        #region [ FinalizeKeyboardEvent ]

        public void FinalizeKeyboardEvent()
        {
            GC.SuppressFinalize(this);
            Dispose(false);
        }

        #endregion [ FinalizeKeyboardEvent ]
    }
}
