/*
 * Wraps a native VRML font-style node by building managed wrappers for nine fields at fixed byte
 * offsets from the native object's address. The fields are size, family, style, horizontal,
 * leftToRight, topToBottom, language, justify and spacing. The wrapping constructor stores the
 * native pointer and runs the virtual InitializeManagedFields, disposing the object if that
 * throws. Two enums give named integer values for font families and styles.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;

using CYNOVIA.Inventor;

using CYNOVIA.Inventor.VRMLnodes;

using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Sensors;


    /// <summary>
    /// Class SoVRMLFontStyle
    /// </summary>
    public unsafe class SoVRMLFontStyle : SoVRMLNode
    {
        /// <summary>
        /// Every wrapper is placed at the stored handle plus a byte offset, so the handle must be
        /// set first. For example, the size wrapper points at handle + 244 and family at handle +
        /// 280. Wrappers are built in increasing offset order, and base setup runs last.
        /// </summary>
        protected override unsafe void InitializeManagedFields()
        {
            System.IntPtr ptr = this.m_HandleContainer.Handle;

            System.IntPtr sizeContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 244);
            this.size = new SoSFFloat(sizeContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr familyContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 280);
            // family and justify are multiple-value string fields, while style and language hold
            // one string each.
            this.family = new SoMFString(familyContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr styleContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 340);
            this.style = new SoSFString(styleContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr horizontalContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 432);
            // The three layout flags are single booleans at offsets 432, 468 and 504.
            this.horizontal = new SoSFBool(horizontalContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr leftToRightContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 468);
            this.leftToRight = new SoSFBool(leftToRightContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr topToBottomContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 504);
            this.topToBottom = new SoSFBool(topToBottomContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr languageContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 540);
            this.language = new SoSFString(languageContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr justifyContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 632);
            this.justify = new SoMFString(justifyContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            System.IntPtr spacingContext = new System.IntPtr((System.Byte*)ptr.ToPointer() + 692);
            this.spacing = new SoSFFloat(spacingContext, SoNetBase.ConstructorCommand.CreateFromInstance);

            // Base setup for the SoVRMLNode part runs only after all nine wrappers exist.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The explicit values are the integers these names stand for.
        /// </summary>
        public enum Families : int
        {
            TYPEWRITER = 2,
            SANS = 1,
            SERIF = 0
        }

        /// <summary>
        /// The values run 0 to 3, though the members are not listed in that order.
        /// </summary>
        public enum Styles : int
        {
            BOLDITALIC = 3,
            PLAIN = 0,
            ITALIC = 2,
            BOLD = 1
        }

        /// <summary>
        /// Field size
        /// </summary>
        public SoSFFloat size;

        /// <summary>
        /// Field family
        /// </summary>
        public SoMFString family;

        /// <summary>
        /// Field style
        /// </summary>
        public SoSFString style;

        /// <summary>
        /// Field horizontal
        /// </summary>
        public SoSFBool horizontal;

        /// <summary>
        /// Field leftToRight
        /// </summary>
        public SoSFBool leftToRight;

        /// <summary>
        /// Field topToBottom
        /// </summary>
        public SoSFBool topToBottom;

        /// <summary>
        /// Field language
        /// </summary>
        public SoSFString language;

        /// <summary>
        /// Field justify
        /// </summary>
        public SoMFString justify;

        /// <summary>
        /// Field spacing
        /// </summary>
        public SoSFFloat spacing;

        protected internal SoVRMLFontStyle(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Wraps an existing native pointer, stored with false as the second argument, then builds
        /// all nine field wrappers. On any exception, finally disposes the partly built object.
        /// </summary>
        protected internal SoVRMLFontStyle(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool failedInCtor = true;
            try
            {
                global::SoVRMLFontStyle* native_obj = (global::SoVRMLFontStyle*)obj.ToPointer();
                System.IntPtr __self_native_handle = new System.IntPtr(native_obj);
                SetUnmanagedHandle(__self_native_handle, false);
                InitializeManagedFields();
                failedInCtor = false;
            }
            finally
            {
                if (failedInCtor)
                {
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed first, then FinalizeFailedConstruction does the teardown.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            FinalizeFailedConstruction();
        }
    } // SoVRMLFontStyle
} // CYNOVIA.Inventor.VRMLnodes
