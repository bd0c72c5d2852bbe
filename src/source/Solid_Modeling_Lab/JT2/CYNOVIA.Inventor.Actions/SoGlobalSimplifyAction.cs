/*
 * Exposes a native global simplify action to managed code. Each accessor reads the native pointer
 * from m_HandleContainer.Handle and forwards the call to a Module1 function. C# bools go across as
 * 1 or 0, native ints come back as true when nonzero, and the Strategies enum travels as its int
 * value. An instance either passes a ConstructorCommand to the base class or wraps an existing
 * native object through the IntPtr constructor, and that constructor must have set the handle
 * before any accessor can reach the native object.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using System.Runtime.InteropServices;


    public class SoGlobalSimplifyAction : SoSimplifyAction
    {
        #region methods

        /// <summary>
        /// Hides the base method only to forward to it, because this wrapper adds no managed field
        /// objects of its own.
        /// </summary>
        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AreNormalGenerated()
        {
            bool flag;
            IntPtr ptr = this.m_HandleContainer.Handle;
            int num;
            // Any nonzero native result counts as generated: a return of 2 sets num to 1 and
            // yields true, and only 0 yields false.
            if (Module1.aion((global::SoGlobalSimplifyAction*)ptr.ToPointer()) == 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            flag = num != 0;
            return flag;
        }
        public unsafe void SetCatchAllShapesFlag([MarshalAs(UnmanagedType.U1)]bool c)
        {
            int num;
            // Sends true as 1 and false as 0, so the native side receives only these two values.
            if (!c)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num;
            IntPtr ptr = this.m_HandleContainer.Handle;
            Module1.aioo((global::SoGlobalSimplifyAction*)ptr.ToPointer(), num2);
        }
        public unsafe void GenerateNormals([MarshalAs(UnmanagedType.U1)]bool g)
        {
            int num;
            // Sends the flag as 1 or 0 in the same way as SetCatchAllShapesFlag, through
            // Module1.aiom.
            if (!g)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num;
            IntPtr ptr = this.m_HandleContainer.Handle;
            Module1.aiom((global::SoGlobalSimplifyAction*)ptr.ToPointer(), num2);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsShapeHintAdded()
        {
            bool flag;
            IntPtr ptr = this.m_HandleContainer.Handle;
            int num;
            // Only a native result of exactly 0 reports false. Every other value reports that a
            // shape hints node was added.
            if (Module1.aior((global::SoGlobalSimplifyAction*)ptr.ToPointer()) == 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            flag = num != 0;
            return flag;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AreAllShapesCatched()
        {
            bool flag;
            IntPtr ptr = this.m_HandleContainer.Handle;
            int num;
            // Uses the same nonzero-is-true rule as the other getters.
            if (Module1.aiop((global::SoGlobalSimplifyAction*)ptr.ToPointer()) == 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            flag = num != 0;
            return flag;
        }
        public unsafe void AddShapeHintsNode([MarshalAs(UnmanagedType.U1)]bool a)
        {
            int num;
            // Sends 1 or 0 for the request through Module1.aioq.
            if (!a)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num;
            IntPtr ptr = this.m_HandleContainer.Handle;
            Module1.aioq((global::SoGlobalSimplifyAction*)ptr.ToPointer(), num2);
        }
        public unsafe SoGlobalSimplifyAction.Strategies GetSimplificationStrategy()
        {
            IntPtr ptr = this.m_HandleContainer.Handle;
            // Casts the native int straight to Strategies. 0 gives SIMPLIFY_GLOBALLY, 1 gives
            // SIMPLIFY_BY_SUBGROUP, and any other int becomes an enum value with no name.
            return (SoGlobalSimplifyAction.Strategies)((int)Module1.aiok((global::SoGlobalSimplifyAction*)ptr.ToPointer()));
        }

        protected internal SoGlobalSimplifyAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(c)
{
        }

        /// <summary>
        /// Wraps a native object that already exists. DontCreateInstance stops the base from
        /// creating a new one, and the given pointer becomes the handle with false as the second
        /// argument. Field setup runs only after the handle is set. If any step throws before ptr2
        /// turns true, the finally block calls akbs.
        /// </summary>
        protected internal unsafe SoGlobalSimplifyAction(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)

            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool ptr2 = false;
            try
            {
                global::SoGlobalSimplifyAction* ptr = (global::SoGlobalSimplifyAction*)obj.ToPointer();
                this.SetUnmanagedHandle(new IntPtr((void*)ptr), false);
                base.InitializeManagedFields();
                ptr2 = true;
            }
            finally
            {
                if (!ptr2)
                {
                    this.akbs();
                }
            }
        }

        public unsafe void SetSimplificationStrategy(SoGlobalSimplifyAction.Strategies st)
{
            IntPtr ptr = this.m_HandleContainer.Handle;
            // Passes the enum's underlying int, so SIMPLIFY_BY_SUBGROUP is sent as 1.
            Module1.aioj((global::SoGlobalSimplifyAction*)ptr.ToPointer(), (int)st);
        }

        public void alhy()
        {
            // Finalization is suppressed before FinalizeFailedConstruction runs, so the finalizer
            // does not run again later on this object.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
        #endregion methods

        /// <summary>
        /// These numbers are exactly the ints that the getter and setter exchange with native code,
        /// so renumbering them changes what gets sent.
        /// </summary>
        public enum Strategies
        {
            SIMPLIFY_BY_SUBGROUP = 1,
            SIMPLIFY_GLOBALLY = 0
        }
    }
}
