    /*
     * Wraps a native SoTextAlignmentHElement and offers static accessors that read or set its
     * AlignmentHs value in a native SoState, converting between int and the enum. One Set overload
     * also takes an SoNode, whose native pointer is forwarded too. Instances are built only from
     * existing native pointers or through the base command constructor.
     */
    namespace CYNOVIA.Inventor.Elements
    {
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;

    public class SoTextAlignmentHElement : SoInt32Element
    {
        /// <summary>
        /// Values are declared out of numeric order. Only the numbers matter when crossing to
        /// native code: LEFT is 1, RIGHT is 2 and CENTER is 3.
        /// </summary>
        public enum AlignmentHs
        {
            RIGHT = 2,
            CENTER = 3,
            LEFT = 1
        } 

        protected void InitializeManagedFields() 
        {
            base.InitializeManagedFields();                    
        }

        /// <summary>
        /// The state's native pointer comes from GetUnmanagedHandle, and the enum crosses as its
        /// int value; for example, CENTER goes over as 3.
        /// </summary>
        public  static unsafe void
        Set(CYNOVIA.Inventor.Misc.SoState state,SoTextAlignmentHElement.AlignmentHs style)
        {
            object ph = SoNetBase.ConstructorMutex;
            IntPtr stateMptr = global::CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);

            
            global::Module1.afkd(((global::SoState* )stateMptr.ToPointer()),((int)style));
                }

        public  static unsafe void
        Set(CYNOVIA.Inventor.Misc.SoState state,CYNOVIA.Inventor.Nodes.SoNode p0_Argument,SoTextAlignmentHElement.AlignmentHs style)
        {
            object ph = SoNetBase.ConstructorMutex;
            IntPtr stateMptr = global::CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
            IntPtr p0_ArgumentMptr = global::CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);

            
            global::Module1.afkb(((global::SoState* )stateMptr.ToPointer()),((global::SoNode* )p0_ArgumentMptr.ToPointer()),((int)style));
                }

        /// <summary>
        /// Casting the native int to AlignmentHs does not validate it. A value other than 1, 2 or 3
        /// yields an unnamed enum value rather than an exception; for example, 0 comes back as
        /// (AlignmentHs)0.
        /// </summary>
        public  static unsafe SoTextAlignmentHElement.AlignmentHs
        GetDefault()
        {
            object ph = SoNetBase.ConstructorMutex;
            

            unsafe 
            {
                    int ptrReturnedValue;

           
            ptrReturnedValue = global::Module1.afke();

                return (SoTextAlignmentHElement.AlignmentHs) ptrReturnedValue;
            }
                }

        /// <summary>
        /// Reads through Module1.afkc for the given state, using the same unchecked int-to-enum
        /// cast as GetDefault.
        /// </summary>
        public  static unsafe SoTextAlignmentHElement.AlignmentHs
        Get(CYNOVIA.Inventor.Misc.SoState state)
        {
            object ph = SoNetBase.ConstructorMutex;
            IntPtr stateMptr = global::CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);

            
            unsafe 
            {
                    int ptrReturnedValue;

           
            ptrReturnedValue = global::Module1.afkc(((global::SoState* )stateMptr.ToPointer()));

                return (SoTextAlignmentHElement.AlignmentHs) ptrReturnedValue;
            }
                }

        protected internal SoTextAlignmentHElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Binds an existing native element that has no fields of its own; a failure runs
        /// __dtor__SoInt32Element.
        /// </summary>
        protected internal unsafe SoTextAlignmentHElement(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {unsafe {


            bool isDirectlyDerivedFromSoNetBase = false;
            try
            {
                    IntPtr value = new IntPtr(( global::SoTextAlignmentHElement *)obj.ToPointer());
                SetUnmanagedHandle(value, false);
                InitializeManagedFields();
                isDirectlyDerivedFromSoNetBase = true;
            }
            finally
            {
                if (!isDirectlyDerivedFromSoNetBase)
                {
                    __dtor__SoInt32Element();
                }
            }
        }}
#region destructor

        public void __dtor__SoTextAlignmentHElement() 
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }

#endregion
    } // end of SoTextAlignmentHElement
    }
