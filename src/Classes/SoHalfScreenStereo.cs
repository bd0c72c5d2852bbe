/*
 * Managed wrapper for a native stereo object with one setting, a HalfScreenModes value.
 * GetHalfScreenMode and SetHalfScreenMode convert between the enum and the native int by plain
 * casts. The public constructor creates the native object through CommonConstructor with a null
 * argument. The protected constructors either defer to the base or adopt an existing native
 * pointer, all under the same flag-guarded cleanup.
 */
namespace CYNOVIA.Inventor.Components.Stereo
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
using CYNOVIA.Inventor.Base;

    public unsafe partial class SoHalfScreenStereo : SoBaseStereo
    {

        protected override void InitializeManagedFields()
        {
            // delegated to base class
            base.InitializeManagedFields();
        }
        protected internal SoHalfScreenStereo(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        protected internal SoHalfScreenStereo(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            unsafe
            {
                bool flag = false;
                try
                {
                    global::SoHalfScreenStereo* soHalfScreenStereo = (global::SoHalfScreenStereo*)(void*)obj;
                    IntPtr obj2 = new IntPtr((void*)soHalfScreenStereo);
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
        /// Passes null to CommonConstructor. If that throws, finally calls Destruct before the
        /// exception leaves.
        /// </summary>
        public SoHalfScreenStereo()
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                this.CommonConstructor(null);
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
        /// <summary>
        /// The native int is cast straight to the enum. A value outside 0 to 3 comes back as an
        /// unnamed HalfScreenModes value rather than an error.
        /// </summary>
        public SoHalfScreenStereo.HalfScreenModes GetHalfScreenMode()
        {
            unsafe
            {
                {
                    IntPtr handle = this.m_HandleContainer.Handle;
                    return (SoHalfScreenStereo.HalfScreenModes)Module1.SoHalfScreenStereo_getHalfScreenMode((global::SoHalfScreenStereo*)(void*)handle);
                }
            }
        }
        public void SetHalfScreenMode(SoHalfScreenStereo.HalfScreenModes mode)
        {
            unsafe
            {
                {
                    IntPtr handle = this.m_HandleContainer.Handle;
                    // The mode goes to native code as its raw int, with no range check.
                    int num = (int)mode;
                    Module1.SoHalfScreenStereo_setHalfScreenMode((global::SoHalfScreenStereo*)(void*)handle, num);
                }
            }
        }
        /// <summary>
        /// The numbers match the native values. default(HalfScreenModes) is OVERUNDER_FILL, since
        /// that is 0.
        /// </summary>
        public enum HalfScreenModes
        {
            SIDEBYSIDE = 3,
            SIDEBYSIDE_FILL = 2,
            OVERUNDER = 1,
            OVERUNDER_FILL = 0,
        }
    }
}
