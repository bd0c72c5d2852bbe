/*
 * Gives static access to the normal binding held in a native traversal state. Set and Get convert
 * between the Bindings enum and the int exchanged with Module1.afew, afex and afey, using the
 * state's native handle. The three-argument Set also passes a node handle. GetDefault returns a
 * constant without calling native code. Every static member reads ConstructorMutex first.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;



    public class SoNormalBindingElement : SoInt32Element
    {
        /// <summary>
        /// An enum for normal bindings.
        /// </summary>
        public enum Bindings : int
        {
            /// <summary>
            /// Several names share a value: NONE and OVERALL are both 2, and DEFAULT and
            /// PER_VERTEX_INDEXED are both 8. A value read back with Get cannot tell which of the
            /// two names was used.
            /// </summary>
            NONE = 2,
            DEFAULT = 8,
            PER_VERTEX_INDEXED = 8,
            PER_VERTEX = 7,
            PER_FACE_INDEXED = 6,
            PER_FACE = 5,
            PER_PART_INDEXED = 4,
            PER_PART = 3,
            OVERALL = 2
        };
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// The binding is cast to int, so any int value, named or not, reaches afew.
        /// </summary>
        public static unsafe void Set(SoState state, SoNormalBindingElement.Bindings binding)
        {
            _ = ConstructorMutex;
            IntPtr unmanaged = GetUnmanagedHandle(state);
            Module1.afew((global::SoState*)unmanaged.ToPointer(), (int)binding);
        }
        /// <summary>
        /// Resolves the state handle first, then the node handle, and passes both with the binding
        /// as an int.
        /// </summary>
        public static unsafe void Set(SoState state, SoNode p0_Argument, SoNormalBindingElement.Bindings binding)
        {
            _ = ConstructorMutex;

            IntPtr unmanaged2 = GetUnmanagedHandle(state);

            IntPtr unmanaged = GetUnmanagedHandle(p0_Argument);
            Module1.afex((global::SoState*)unmanaged2.ToPointer(), (global::SoNode*)unmanaged.ToPointer(), (int)binding);
        }
        /// <summary>
        /// Returns DEFAULT, which has the same value 8 as PER_VERTEX_INDEXED, without reading any
        /// state.
        /// </summary>
        public static SoNormalBindingElement.Bindings GetDefault()
        {
            _ = ConstructorMutex;
            return SoNormalBindingElement.Bindings.DEFAULT;
        }
        /// <summary>
        /// Casts the int returned by afey back to Bindings. For example, 2 comes back as a value
        /// that is both NONE and OVERALL.
        /// </summary>
        public static unsafe SoNormalBindingElement.Bindings Get(SoState state)
        {
            _ = ConstructorMutex;
            IntPtr unmanaged = GetUnmanagedHandle(state);
            return (SoNormalBindingElement.Bindings)Module1.afey((global::SoState*)unmanaged.ToPointer());
        }

        protected internal SoNormalBindingElement(ConstructorCommand c) : base(c)
        {
        }
        /// <summary>
        /// Sets the handle with false and wires only the base fields. DestroySoInt32Element runs if
        /// either step throws.
        /// </summary>
        protected internal unsafe SoNormalBindingElement(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoNormalBindingElement* ptr = (global::SoNormalBindingElement*)obj.ToPointer();
                IntPtr unmanaged = new IntPtr(ptr);
                base.SetUnmanagedHandle(unmanaged, false);
                base.InitializeManagedFields();

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoInt32Element();
                }
            }
        }




        public void DestroySoNormalBindingElement()
        {
            GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }


    }
}
