/*
 * Static accessors for a native state element that holds a Units value. Set writes a unit into a
 * native SoState, with an optional node argument, and Get reads it back; both convert the enum to
 * or from int by plain casts. GetDefault answers on the managed side alone, with no native call.
 * The instance constructors only wrap or adopt the element itself.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.MathDLX;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Elements;




    public unsafe partial class SoUnitsElement : SoInt32Element
    {

        protected override void InitializeManagedFields()
        {
            // delegated to base class
            base.InitializeManagedFields();
        }
        /// <summary>
        /// The enum's int value is passed with no range check.
        /// </summary>
        public static void Set(CYNOVIA.Inventor.Misc.SoState state, SoUnitsElement.Units units)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            Module1.SoUnitsElement_set__SWIG_0((global::SoState*)(void*)unmanagedHandle, (int)units);
        }
        /// <summary>
        /// Same as the two-argument Set, but it also passes the node's native handle to a separate
        /// native overload.
        /// </summary>
        public static void Set(
            CYNOVIA.Inventor.Misc.SoState state,
            CYNOVIA.Inventor.Nodes.SoNode p0_Argument,
            SoUnitsElement.Units units)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
            Module1.SoUnitsElement_set__SWIG_3((global::SoState*)(void*)unmanagedHandle, (global::SoNode*)(void*)unmanagedHandle2,
                            (int)units);
        }
        /// <summary>
        /// Returns METERS directly and reads no state, so the answer does not depend on what any
        /// SoState holds.
        /// </summary>
        public static SoUnitsElement.Units GetDefault()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            return SoUnitsElement.Units.METERS;
        }
        /// <summary>
        /// The native int is cast straight to Units. A value outside 0 to 13 comes back as an
        /// unnamed Units value.
        /// </summary>
        public static SoUnitsElement.Units Get(CYNOVIA.Inventor.Misc.SoState state)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
            return (SoUnitsElement.Units)Module1.SoUnitsElement_get((global::SoState*)(void*)unmanagedHandle);
        }
        protected internal SoUnitsElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// Adopts an existing native element. If setup throws before flag is set, finally calls
        /// Destruct.
        /// </summary>
        protected internal SoUnitsElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoUnitsElement* soUnitsElement = (global::SoUnitsElement*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soUnitsElement);
                    this.SetUnmanagedHandle(obj2, false);
                    // delegated to base class
                    base.InitializeManagedFields();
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
        /// <summary>
        /// MICRONS (4) and MICROMETERS (3) are separate values, so one never compares equal to the
        /// other. METERS is 0, the enum default and the value GetDefault returns.
        /// </summary>
        public enum Units
        {
            POINTS = 10,
            NAUTICAL_MILES = 13,
            MILES = 12,
            YARDS = 11,
            INCHES = 9,
            FEET = 8,
            KILOMETERS = 7,
            ANGSTROMS = 6,
            NANOMETERS = 5,
            MICRONS = 4,
            MICROMETERS = 3,
            MILLIMETERS = 2,
            CENTIMETERS = 1,
            METERS = 0,
        }
    }
}
