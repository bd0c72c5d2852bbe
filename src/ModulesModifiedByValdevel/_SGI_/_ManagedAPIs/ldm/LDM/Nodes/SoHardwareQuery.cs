/*
 * Wraps a native node and offers a static query that maps a feature enum to a support status
 * through one native call. Construction follows the bind-or-destroy pattern used by the other node
 * wrappers.
 */
namespace CYNOVIA.LDM.Nodes
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Nodes;
    using System;

    public class SoHardwareQuery : SoNode
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Casts the feature to int for the native call and casts the returned int back to
        /// HW_SupportStatus. A native result outside 0–2 still casts, but to an unnamed enum value.
        /// </summary>
        public static HW_SupportStatus IsSupported(HW_Features feature)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            return (HW_SupportStatus) Functions.SoHardwareQuery_isSupported((int) feature);
        }

        protected internal SoHardwareQuery(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoHardwareQuery(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // If binding the handle or the base fields throws, the flag stays false and
            // DestroySoNode runs.
            bool flag = false;
            try
            {
                IntPtr ptr;
                void* pointer = (void*) obj;
                ptr = new IntPtr(pointer);
                base.SetUnmanagedHandle(ptr, false);
                base.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.DestroySoNode();
                }
            }
        }

        public void DestroySoHardwareQuery()
        {
            GC.SuppressFinalize(this);
            base.DestroySoNode();
        }

        /// <summary>
        /// Values 0–3, sent to the native query as ints, so the numbers must match what the native
        /// side expects.
        /// </summary>
        public enum HW_Features
        {
            HW_TEXCOMPRESSION = 3,
            HW_TEXCOLORMAP = 2,
            HW_3DTEXMAP = 1,
            HW_VOLUMEPRO = 0
        }

        /// <summary>
        /// NO = 0, YES = 1, UNKNOWN = 2. These are the integers the native query's result is cast
        /// to.
        /// </summary>
        public enum HW_SupportStatus
        {
            UNKNOWN = 2,
            YES = 1,
            NO = 0
        }
    }
}
