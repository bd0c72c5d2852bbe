/*
 * Extends SoTransform with two operations that swap native nodes along a path. Both operations
 * forward the handles of their arguments to Module1 and turn the integer they get back into a
 * bool. Field setup is inherited unchanged from SoTransform.
 */
namespace CYNOVIA.Inventor.Manips
{
using System;

    public class SoTransformManip : CYNOVIA.Inventor.Nodes.SoTransform
	{
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Any nonzero return from ahlr gives true, and only 0 gives false.
        /// </summary>
        public unsafe bool ReplaceNode(SoPath p)
        {
            System.IntPtr hp = SoNetBase.GetUnmanagedHandle(p);

            return (global::Module1.ahlr((global::SoTransformManip*)m_HandleContainer.Handle.ToPointer(), (global::SoPath*)hp.ToPointer()) != 0) ? true : false;
        }
        /// <summary>
        /// The path and the replacement transform are both passed as native handles. As with
        /// ReplaceNode, any nonzero result from ahls is treated as true.
        /// </summary>
        public unsafe bool ReplaceManip(SoPath p, CYNOVIA.Inventor.Nodes.SoTransform newOne)
        {
            System.IntPtr hp = SoNetBase.GetUnmanagedHandle(p);
            System.IntPtr hnewOne = SoNetBase.GetUnmanagedHandle(newOne);

            return (global::Module1.ahls((global::SoTransformManip*)m_HandleContainer.Handle.ToPointer(), (global::SoPath*)hp.ToPointer(), (global::SoTransform*)hnewOne.ToPointer()) != 0) ? true : false;
        }
        protected internal SoTransformManip(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// The constructor adopts the native object and runs SoTransform's field setup through the
        /// base call. If that throws, ReleaseTransform runs.
        /// </summary>
        protected internal unsafe SoTransformManip(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try
            {
                global::SoTransformManip* ptr = (global::SoTransformManip*)obj.ToPointer();
                SetUnmanagedHandle(new System.IntPtr(ptr), false);
                base.InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    ReleaseTransform();
                }
            }
        }

        public void ReleaseTransformManip()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
