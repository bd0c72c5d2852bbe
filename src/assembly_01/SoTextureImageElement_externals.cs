/*
 * Static entry points for the texture-image element held in an SoState. The shorter Set overloads
 * fill in defaults and call the full Set. The full Set resolves state, node and render-to-texture
 * property to handles, turns bools into 1 or 0 and passes addresses of its struct arguments. Get
 * reads the element back through pointers to zeroed locals, then copies them into the out
 * parameters. ContainsTransparency asks native code about one texture unit and maps nonzero to
 * true.
 */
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

        /// <summary>
        /// Forwards to the full Set with unit -1.
        /// </summary>
        public static void Set(SoState state, SoNode node, [In] SbVec2s size, int numComponents, SbNativeArray buffer, SoSFImage.DataTypes dataType, int GLInternalFormat, SoRenderToTextureProperty renderToTexProp, int wrapS, int wrapT, int wrapR, int model, [In] SbColor blendColor, float maxAnisotropy, [MarshalAs(UnmanagedType.U1)] bool enableBorder, [In] SbVec4f borderColor, [MarshalAs(UnmanagedType.U1)] bool isCompressed, int numCompressedMipmaps, int hasTransparency)
        {
            Set(state, node, size, numComponents, buffer, dataType, GLInternalFormat, renderToTexProp, wrapS, wrapT, wrapR, model, blendColor, maxAnisotropy, enableBorder, borderColor, isCompressed, numCompressedMipmaps, hasTransparency, -1);
        }

        /// <summary>
        /// Forwards with both hasTransparency and unit set to -1.
        /// </summary>
        public static void Set(SoState state, SoNode node, [In] SbVec2s size, int numComponents, SbNativeArray buffer, SoSFImage.DataTypes dataType, int GLInternalFormat, SoRenderToTextureProperty renderToTexProp, int wrapS, int wrapT, int wrapR, int model, [In] SbColor blendColor, float maxAnisotropy, [MarshalAs(UnmanagedType.U1)] bool enableBorder, [In] SbVec4f borderColor, [MarshalAs(UnmanagedType.U1)] bool isCompressed, int numCompressedMipmaps)
        {
            Set(state, node, size, numComponents, buffer, dataType, GLInternalFormat, renderToTexProp, wrapS, wrapT, wrapR, model, blendColor, maxAnisotropy, enableBorder, borderColor, isCompressed, numCompressedMipmaps, -1, -1);
        }

        /// <summary>
        /// Checks unit 0, so ContainsTransparency(s) gives the same answer as
        /// ContainsTransparency(s, 0).
        /// </summary>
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

        /// <summary>
        /// Any nonzero result from aflz gives true; only 0 gives false.
        /// </summary>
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

        /// <summary>
        /// Defaults unit to 0, unlike the Set overloads, which default it to -1.
        /// </summary>
        public static SbNativeArray Get(SoState state, out SbVec2s size, out int numComponents, out SoSFImage.DataTypes dataType, int GLInternalFormat, out int wrapS, out int wrapT, out int model, out SbColor blendColor)
        {
            return Get(state, out size, out numComponents, out dataType, GLInternalFormat, out wrapS, out wrapT, out model, out blendColor, 0);
        }

        /// <summary>
        /// A null buffer becomes a null pointer; otherwise the pointer comes from buffer.At(0, 1).
        /// size, blendColor and borderColor are by-value parameters, so &amp;size and the like
        /// point at this method's own copies. dataType is passed as its int value, and enableBorder
        /// and isCompressed become 1 or 0.
        /// </summary>
        public static unsafe void Set(SoState state, SoNode node, [In] SbVec2s size, int numComponents, SbNativeArray buffer, SoSFImage.DataTypes dataType, int GLInternalFormat, SoRenderToTextureProperty renderToTexProp, int wrapS, int wrapT, int wrapR, int model, [In] SbColor blendColor, float maxAnisotropy, [MarshalAs(UnmanagedType.U1)] bool enableBorder, [In] SbVec4f borderColor, [MarshalAs(UnmanagedType.U1)] bool isCompressed, int numCompressedMipmaps, int hasTransparency, int unit)
        {
            object obj2 = SoNetBase.ConstructorMutex;
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(state);
            IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
            IntPtr propertyPtr = SoNetBase.GetUnmanagedHandle(renderToTexProp);
            void* bufferPtr = (buffer == null) ? null : buffer.At(0, 1);
            global::Module1.SoTextureImageElement_set((global::SoState*) ptr.ToPointer(), (global::SoNode*) nodePtr.ToPointer(), (global::SbVec2s*) &size, numComponents, bufferPtr, (int) dataType, GLInternalFormat, (global::SoRenderToTextureProperty*) propertyPtr.ToPointer(), wrapS, wrapT, wrapR, model, (global::SbColor*) &blendColor, maxAnisotropy, enableBorder ? 1 : 0, (global::SbVec4f*) &borderColor, isCompressed ? 1 : 0, numCompressedMipmaps, hasTransparency, unit);
        }

        /// <summary>
        /// Native code fills the locals through their addresses. Each local is then copied to its
        /// out parameter, with dataType cast from int to SoSFImage.DataTypes. The returned
        /// SbNativeArray wraps whatever pointer native code returned.
        /// </summary>
        public static unsafe SbNativeArray Get(SoState state, out SbVec2s size, out int numComponents, out SoSFImage.DataTypes dataType, int GLInternalFormat, out int wrapS, out int wrapT, out int model, out SbColor blendColor, int unit)
        {
            object obj2 = SoNetBase.ConstructorMutex;
            IntPtr ptr = SoNetBase.GetUnmanagedHandle(state);
            SbVec2s sizeValue = default(SbVec2s);
            SbColor blendColorValue = default(SbColor);
            // Starting every local at zero means any value native code leaves untouched reaches
            // the caller as 0.
            int numComponentsValue = 0, dataTypeValue = 0, wrapSValue = 0, wrapTValue = 0, modelValue = 0;
            void* buffer = global::Module1.SoTextureImageElement_get((global::SoState*) ptr.ToPointer(), (global::SbVec2s*) &sizeValue, &numComponentsValue, &dataTypeValue, GLInternalFormat, &wrapSValue, &wrapTValue, &modelValue, (global::SbColor*) &blendColorValue, unit);
            size = sizeValue;
            numComponents = numComponentsValue;
            dataType = (SoSFImage.DataTypes) dataTypeValue;
            wrapS = wrapSValue;
            wrapT = wrapTValue;
            model = modelValue;
            blendColor = blendColorValue;
            return new SbNativeArray(buffer);
        }

        protected internal SoTextureImageElement(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native element; if setting the handle or initializing throws, the
        /// finally block calls akdi.
        /// </summary>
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

        /// <summary>
        /// Both values are set explicitly, so reordering the members would not change them.
        /// </summary>
        public enum Targets
        {
            TEXTURE2D = 0xde1,
            TEXTURECUBEMAP = 0x8513
        }
    }
}
