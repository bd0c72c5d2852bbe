namespace CYNOVIA.Inventor.Elements
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class SoTextureImageElement : SoReplacedTextureElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public static void Set(SoState state, SoNode node, [In] SbVec2s size, int numComponents, SbNativeArray buffer, SoSFImage.DataTypes dataType, int GLInternalFormat, SoRenderToTextureProperty renderToTexProp, int wrapS, int wrapT, int wrapR, int model, [In] SbColor blendColor, float maxAnisotropy, [MarshalAs(UnmanagedType.U1)] bool enableBorder, [In] SbVec4f borderColor, [MarshalAs(UnmanagedType.U1)] bool isCompressed, int numCompressedMipmaps, int hasTransparency)
        {
            Set(state, node, size, numComponents, buffer, dataType, GLInternalFormat, renderToTexProp, wrapS, wrapT, wrapR, model, blendColor, maxAnisotropy, enableBorder, borderColor, isCompressed, numCompressedMipmaps, hasTransparency, -1);
        }

        public static void Set(SoState state, SoNode node, [In] SbVec2s size, int numComponents, SbNativeArray buffer, SoSFImage.DataTypes dataType, int GLInternalFormat, SoRenderToTextureProperty renderToTexProp, int wrapS, int wrapT, int wrapR, int model, [In] SbColor blendColor, float maxAnisotropy, [MarshalAs(UnmanagedType.U1)] bool enableBorder, [In] SbVec4f borderColor, [MarshalAs(UnmanagedType.U1)] bool isCompressed, int numCompressedMipmaps)
        {
            Set(state, node, size, numComponents, buffer, dataType, GLInternalFormat, renderToTexProp, wrapS, wrapT, wrapR, model, blendColor, maxAnisotropy, enableBorder, borderColor, isCompressed, numCompressedMipmaps, -1, -1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool ContainsTransparency(SoState state)
        {
            object obj2 = SoNetBase.ConstructorMutex;
            int num;
            bool flag;
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(state);
            if (global::Module1.aflz((global::SoState*) ptr.ToPointer(), 0) == 0)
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
        public static unsafe bool ContainsTransparency(SoState state, int unit)
        {
            object obj2 = SoNetBase.ConstructorMutex;
            int num;
            bool flag;
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(state);
            if (global::Module1.aflz((global::SoState*) ptr.ToPointer(), unit) == 0)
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

        public static SbNativeArray Get(SoState state, out SbVec2s size, out int numComponents, out SoSFImage.DataTypes dataType, int GLInternalFormat, out int wrapS, out int wrapT, out int model, out SbColor blendColor)
        {
            return Get(state, out size, out numComponents, out dataType, GLInternalFormat, out wrapS, out wrapT, out model, out blendColor, 0);
        }

        protected internal SoTextureImageElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoTextureImageElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool beforefieldinit = false;
            try
            {
                IntPtr ptr;
                global::SoTextureImageElement* elementPointer = (global::SoTextureImageElement*) obj.ToPointer();
                ptr = new IntPtr((void*) elementPointer);
                this.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                beforefieldinit = true;
            }
            finally
            {
                if (!beforefieldinit)
                {
                    this.akdi();
                }
            }
        }

        public enum Targets
        {
            TEXTURE2D = 0xde1,
            TEXTURECUBEMAP = 0x8513
        }
    }
}
