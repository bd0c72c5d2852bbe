/*
 * Managed wrapper for a native node holding a multi-valued float field, isovaluesList, bound in
 * place at a fixed offset inside the native object. The two SetRegularIsoList overloads pass their
 * arguments straight to two distinct native setters and do no work of their own. Construction
 * follows the flag-guarded pattern, and the pointer constructor repeats the field binding inline.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.MathDLX;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;





    public unsafe partial class PoIsovaluesList : PoNode
    {
        /// <summary>
        /// Views native memory at handle + 208. It is null before field setup.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFFloat isovaluesList;

        protected override void InitializeManagedFields()
        {
            unsafe
            {
                {
                    nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)208;
                    this.isovaluesList = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                }
            }
        }
        /// <summary>
        /// The parameter order (int, float, float) tells this overload apart from the other. A call
        /// with all-integer literals, such as SetRegularIsoList(5, 0, 2), matches both equally well
        /// and does not compile. Write SetRegularIsoList(5, 0f, 2f) to select this one.
        /// </summary>
        public void SetRegularIsoList(int numValues, float firstValue, float step)
        {
            unsafe
            {
                {
                    IntPtr handle = this.m_HandleContainer.Handle;
                    Module1.PoIsovaluesList_setRegularIsoList__SWIG_0((global::PoIsovaluesList*)(void*)handle, numValues, firstValue, step);
                }
            }
        }
        /// <summary>
        /// Order (float, float, int). For example, SetRegularIsoList(0f, 10f, 5) selects this
        /// overload, because 0f cannot convert to the other's int first parameter. The arguments
        /// are passed on unchanged.
        /// </summary>
        public void SetRegularIsoList(float min, float max, int numValues)
        {
            unsafe
            {
                {
                    IntPtr handle = this.m_HandleContainer.Handle;
                    Module1.PoIsovaluesList_setRegularIsoList__SWIG_1((global::PoIsovaluesList*)(void*)handle, min, max, numValues);
                }
            }
        }
        protected internal PoIsovaluesList(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        protected internal PoIsovaluesList(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::PoIsovaluesList* poIsovaluesList = (global::PoIsovaluesList*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)poIsovaluesList);
                    this.SetUnmanagedHandle(obj2, false);
                    {
                        // Inline copy of the binding in InitializeManagedFields. Keep the two
                        // offsets equal.
                        nint num = (nint)this.m_HandleContainer.Handle.ToPointer() + (nint)208;
                        this.isovaluesList = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((void*)num), SoNetBase.ConstructorCommand.CreateFromInstance);
                        base.InitializeManagedFields();
                    }
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        this.Destruct();
                    }
                }
            }
        }
    }
}
