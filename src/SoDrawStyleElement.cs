/*
 * Managed front end for a native integer element that holds the current draw style. The static Set
 * overloads write a style into a state, with or without a node. Get reads it back, and GetDefault
 * returns the fixed default. Styles are passed to native code as their integer values.
 */
namespace CYNOVIA.Inventor.Elements
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using System;
    using System.Security;

    public class SoDrawStyleElement : SoInt32Element
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The enum is cast to int, so FILLED goes through as 0 and MARKERS as 4.
        /// </summary>
        public static unsafe void Set(SoState state, Styles style)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            Module1.aezl((global::SoState*) unmanagedHandle.ToPointer(), (int) style);
        }

        /// <summary>
        /// This overload also passes the node's unmanaged handle, in the order state, node, style.
        /// </summary>
        public static unsafe void Set(SoState state, SoNode p0_Argument, Styles style)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
            Module1.aezj((global::SoState*) unmanagedHandle.ToPointer(), (global::SoNode*) ptr2.ToPointer(), (int) style);
        }

        /// <summary>
        /// The default is answered in managed code without a native call and is always FILLED (0).
        /// </summary>
        public static Styles GetDefault()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            return Styles.FILLED;
        }

        public static unsafe Styles Get(SoState state)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            // The native integer is cast back to Styles; C# allows this even for a value outside
            // the declared members, so callers should not assume one of the five names.
            return (Styles) Module1.aezk((global::SoState*) unmanagedHandle.ToPointer());
        }

        protected internal SoDrawStyleElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts the native element at obj; if setup throws, flag stays false and ajyi runs.
        /// </summary>
        protected internal unsafe SoDrawStyleElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr owner = new IntPtr((void*) ((global::SoDrawStyleElement*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajyi();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

        public enum Styles
        {
            MARKERS = 4,
            INVISIBLE = 3,
            POINTS = 2,
            FILLED = 0,
            LINES = 1
        }
    }
}
