/*
 * Lets managed code set and query the native shape-style element. The static setters pass the
 * unmanaged handle of the given SoState to Module1, so they act on that traversal state rather
 * than on an element instance. The instance queries pass this element's own handle instead.
 * Boolean arguments go across as 1 or 0, and native results are read as nonzero meaning true.
 * Overloads without a texture unit use unit 0.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

    public class SoShapeStyleElement : SoElement
    {
        protected void InitializeManagedFields() { base.InitializeManagedFields(); }

        public static unsafe void SetLightModel(CYNOVIA.Inventor.Misc.SoState state, System.Int32 value)
        {
            // GetUnmanagedHandle turns the SoState wrapper into its native pointer, and value is
            // passed through unchanged as an int.
            _ = SoNetBase.ConstructorMutex;
            Module1.SoShapeStyleElement_setLightModel((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value);
        }

        public static unsafe void SetOverrides(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] System.Boolean value)
        {
            _ = SoNetBase.ConstructorMutex;
            Module1.SoShapeStyleElement_setOverrides((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value ? 1 : 0);
        }

        public static unsafe void SetTextureFunction(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] System.Boolean value)
        {
            _ = SoNetBase.ConstructorMutex;
            // This overload fixes the texture unit at 0; the next overload takes the unit as an
            // argument.
            Module1.SoShapeStyleElement_setTextureFunction((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value ? 1 : 0, 0);
        }

        public static unsafe void SetTextureFunction(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] System.Boolean value, System.Int32 unit)
        {
            _ = SoNetBase.ConstructorMutex;
            Module1.SoShapeStyleElement_setTextureFunction((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value ? 1 : 0, unit);
        }

        /// <summary>
        /// The unit-less overload targets unit 0, so SetTextureEnabled(s, true) is the same call as
        /// SetTextureEnabled(s, true, 0).
        /// </summary>
        public static unsafe void SetTextureEnabled(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] System.Boolean value)
        {
            _ = SoNetBase.ConstructorMutex;
            Module1.SoShapeStyleElement_setTextureEnabled((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value ? 1 : 0, 0);
        }

        public static unsafe void SetTextureEnabled(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] System.Boolean value, System.Int32 unit)
        {
            _ = SoNetBase.ConstructorMutex;
            Module1.SoShapeStyleElement_setTextureEnabled((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value ? 1 : 0, unit);
        }

        /// <summary>
        /// Has the same unit-0 default as SetTextureEnabled but calls a separate native entry
        /// point.
        /// </summary>
        public static unsafe void SetTexture3Enabled(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] System.Boolean value)
        {
            _ = SoNetBase.ConstructorMutex;
            Module1.SoShapeStyleElement_setTexture3Enabled((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value ? 1 : 0, 0);
        }

        public static unsafe void SetTexture3Enabled(CYNOVIA.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] System.Boolean value, System.Int32 unit)
        {
            _ = SoNetBase.ConstructorMutex;
            Module1.SoShapeStyleElement_setTexture3Enabled((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value ? 1 : 0, unit);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe System.Boolean IsScreenDoor(CYNOVIA.Inventor.Misc.SoState state)
        {
            _ = SoNetBase.ConstructorMutex;
            // Reads from the state rather than from an element, so it can be asked without holding
            // an element wrapper.
            return (Module1.SoShapeStyleElement_isScreenDoor((global::SoState*)SoNetBase.GetUnmanagedHandle(state)) != 0);
        }

        /// <summary>
        /// The bit values 1, 2 and 4 can be ORed into one mask. For example, INVISIBLE_BIT |
        /// DELAY_TRANSP_BIT is 5.
        /// </summary>
        public enum flags : int
        {
            DELAY_TRANSP_BIT = 4,
            BBOX_BIT = 2,
            INVISIBLE_BIT = 1,
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean NeedTexCoords(System.Int32 unit)
        {
            // unit selects which texture unit to ask about; the parameterless overload below asks
            // about unit 0.
            return (Module1.SoShapeStyleElement_needTexCoords((global::SoShapeStyleElement*)m_HandleContainer.Handle, unit) != 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean NeedTexCoords()
        {
            return (Module1.SoShapeStyleElement_needTexCoords((global::SoShapeStyleElement*)m_HandleContainer.Handle, 0) != 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean NeedTexCoords3(System.Int32 unit)
        {
            // Follows the same unit rule as NeedTexCoords, but goes through the native
            // needTexCoords3 entry point.
            return (Module1.SoShapeStyleElement_needTexCoords3((global::SoShapeStyleElement*)m_HandleContainer.Handle, unit) != 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean NeedTexCoords3()
        {
            return (Module1.SoShapeStyleElement_needTexCoords3((global::SoShapeStyleElement*)m_HandleContainer.Handle, 0) != 0);
        }

        public static unsafe void SetTransparencyType(CYNOVIA.Inventor.Misc.SoState state, System.Int32 value)
        {
            _ = SoNetBase.ConstructorMutex;
            // The int is passed as is, with no range check on this side.
            Module1.SoShapeStyleElement_setTransparencyType((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean NeedNormals()
        {
            return (Module1.SoShapeStyleElement_needNormals((global::SoShapeStyleElement*)m_HandleContainer.Handle) != 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean MightNotRender()
        {
            return (Module1.SoShapeStyleElement_mightNotRender((global::SoShapeStyleElement*)m_HandleContainer.Handle) != 0);
        }

        public static unsafe void SetDrawStyle(CYNOVIA.Inventor.Misc.SoState state, System.Int32 value)
        {
            _ = SoNetBase.ConstructorMutex;
            // Draw style and complexity type are passed as plain ints, so callers must supply the
            // values the native code expects.
            Module1.SoShapeStyleElement_setDrawStyle((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value);
        }

        public static unsafe void SetComplexityType(CYNOVIA.Inventor.Misc.SoState state, System.Int32 value)
        {
            _ = SoNetBase.ConstructorMutex;
            Module1.SoShapeStyleElement_setComplexityType((global::SoState*)SoNetBase.GetUnmanagedHandle(state), value);
        }

        public unsafe System.Int32 GetRenderCaseMask()
        {
            // Returns the native mask as a raw Int32 without mapping it to the flags enum.
            return Module1.SoShapeStyleElement_getRenderCaseMask((global::SoShapeStyleElement*)m_HandleContainer.Handle);
        }
        protected internal SoShapeStyleElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoShapeStyleElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // If handle setup or field binding throws, the flag is still false and the base is
            // disposed in finally.
            Boolean _DestructPending = false;
            try
            {
                SetUnmanagedHandle(new System.IntPtr((global::SoShapeStyleElement*)obj.ToPointer()), false);
                InitializeManagedFields();
                _DestructPending = true;
            }
            finally
            {
                if (!_DestructPending)
                    base.Dispose();
            }
        }

        public void Dispose()
        {
            // GC.SuppressFinalize runs before base.Dispose, so the finalizer is skipped for this
            // wrapper once Dispose has been called.
            GC.SuppressFinalize(this);
            base.Dispose();
        }
    }
}
