namespace CYNOVIA.Inventor.Fields
{
using System;

    // A field holding a 2D vector of shorts (SoRenderToTextureProperty.size), wrapped in its node's memory
    public class SoSFVec2s : SoSField
    {
        protected internal SoSFVec2s(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            bool bFinalize = false;
            try
            {
                SetUnmanagedHandle(obj, false);
                bFinalize = true;
            }
            finally
            {
                if (!bFinalize)
                {
                    base.Dispose();
                }
            }
        }
    }
}
