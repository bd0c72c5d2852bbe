/*
 * Wraps a native anaglyph stereo object whose colour filter is read and written through native
 * calls as a ColorFilters value. An instance can be bound to an existing native pointer, or made
 * by the public parameterless constructor, which runs CommonConstructor(null). Both paths call
 * ajyh if they fail part-way.
 */
namespace CYNOVIA.Inventor.Components.Stereo
{
    public partial class SoAnaglyphStereo : SoBaseStereo
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public unsafe SoAnaglyphStereo.ColorFilters GetColorFilter()
        {
            System.IntPtr handle;

            handle = this.m_HandleContainer.Handle;
            // The native int is cast back to ColorFilters without a check, so an integer outside 0
            // to 2 comes back as an unnamed value.
            return (SoAnaglyphStereo.ColorFilters)global::Module1.ajhj((global::SoAnaglyphStereo*)handle.ToPointer());
        }

        public unsafe void SetColorFilter(SoAnaglyphStereo.ColorFilters filter)
        {
            System.IntPtr handle;

            handle = this.m_HandleContainer.Handle;
            // The enum is passed as its integer, so BLUE_YELLOW reaches native code as 2. A cast
            // value such as (ColorFilters)5 is passed unchanged, because nothing here checks it.
            global::Module1.ajhi((global::SoAnaglyphStereo*)handle.ToPointer(), (int)filter);
        }

        protected internal SoAnaglyphStereo(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoAnaglyphStereo(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                global::SoAnaglyphStereo* native = (global::SoAnaglyphStereo*)obj.ToPointer();
                this.SetUnmanagedHandle(new System.IntPtr((void*)native), false);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    this.ajyh();
                }
            }
        }

        public SoAnaglyphStereo() : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructed = false;

            try
            {
                // CommonConstructor(null) runs inside the try, so if it fails, constructed stays
                // false and the finally block calls ajyh.
                this.CommonConstructor(null);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    this.ajyh();
                }
            }
        }

        public enum ColorFilters
        {
            BLUE_YELLOW = 2,
            GREEN_MAGENTA = 1,
            RED_CYAN = 0,
        }

        public void ReleaseInstance()
        {
            System.GC.SuppressFinalize((object)this);
            this.FinalizeFailedConstruction();
        }
    }
}
