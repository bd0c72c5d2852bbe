/*
 * Exposes a pie chart node whose settings live in a native object and are reached through public
 * field wrappers. The wrapping constructor stores the native pointer and then calls
 * InitializeManagedFields, which binds each wrapper to a fixed byte offset inside that object and
 * then runs the base class setup. Other methods forward slice translation, number format and text
 * attributes to native calls, and turn any native pointer they return back into a managed wrapper
 * through the object manager. Format and text-attribute objects passed in are held by GCHandles
 * until they are replaced or the chart is disposed. Nested enums list named integer values for
 * alignment, annotation position and percent status.
 */
namespace CYNOVIA.MeshViz.Graph
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz.Data;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public class PoPieChart : PoGraphMaster
    {
        /// <summary>
        /// Holds the object last passed to SetFormat so the GC keeps it reachable; SetFormat and
        /// DisposeInternal are the only places that free it.
        /// </summary>
        private GCHandle m_setFormat_format_StrongReference;

        /// <summary>
        /// Same role as the format handle, but for the object last passed to SetMiscTextAttr.
        /// </summary>
        private GCHandle m_setMiscTextAttr_textAttr_StrongReference;

        /// <summary>
        /// This and every other public field wrapper is null until InitializeManagedFields binds it
        /// to its slot in the native object.
        /// </summary>
        public SoSFFloat radius;

        public SoMFString sliceText;

        public SoMFFloat sliceValue;

        public SoMFColor sliceColor;

        public SoSFEnum intAnnotPosition;

        public SoSFEnum intAnnotAlignment;

        public SoSFBool intAnnotTextVisibility;

        public SoSFBool intAnnotValueVisibility;

        public SoSFBool intAnnotPercentVisibility;

        public SoSFBool intAnnotAddStringVisibility;

        public SoSFString intAnnotAddString;

        public SoSFString intAnnotTextFontName;

        public SoSFFloat intAnnotTextFontSize;

        public SoSFString intAnnotValueFontName;

        public SoSFFloat intAnnotValueFontSize;

        public SoSFString intAnnotPercentFontName;

        public SoSFFloat intAnnotPercentFontSize;

        public SoSFFloat intAnnotDistance;

        public SoSFEnum extAnnotPosition;

        public SoSFEnum extAnnotAlignment;

        public SoSFBool extAnnotTextVisibility;

        public SoSFBool extAnnotValueVisibility;

        public SoSFBool extAnnotPercentVisibility;

        public SoSFBool extAnnotAddStringVisibility;

        public SoSFString extAnnotAddString;

        public SoSFString extAnnotTextFontName;

        public SoSFFloat extAnnotTextFontSize;

        public SoSFString extAnnotValueFontName;

        public SoSFFloat extAnnotValueFontSize;

        public SoSFString extAnnotPercentFontName;

        public SoSFFloat extAnnotPercentFontSize;

        public SoSFFloat extAnnotDistance1;

        public SoSFFloat extAnnotDistance2;

        public SoSFFloat extAnnotDistance3;

        public SoSFBool arrowVisibility;

        public SoSFFloat arrowHeight;

        public SoSFFloat arrowWidth;

        public SoSFBool sliceGroupActive;

        public SoSFFloat sliceGroupMinValue;

        public SoSFEnum sliceGroupFlagMin;

        public SoSFString sliceGroupString;

        public SoMFShort sliceToTranslateNumber;

        public SoMFFloat sliceToTranslateValue;

        public SoSFFloat sliceAngleStep;

        //
        // Constructors
        //
        #region Constructors

        protected internal PoPieChart(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native object. The base constructor creates nothing, so this
        /// constructor must set the handle and bind the field wrappers itself.
        /// </summary>
        protected internal unsafe PoPieChart(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Stays false if SetUnmanagedHandle or field setup throws, so the finally block
            // disposes the partly built wrapper.
            bool flag = false;
            checked
            {
                try
                {
                    base.SetUnmanagedHandle(obj, false);
                    // Must follow SetUnmanagedHandle, because each field address is computed from
                    // the handle stored there.
                    this.InitializeManagedFields();
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        base.Dispose();
                    }
                }
            }
        }


        #endregion

        //
        // Methods
        //
        #region Methods

        public new void Dispose()
        {
            // Keeps the finalizer from running after an explicit Dispose; the handles are then
            // released through the base Dispose path.
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // m_hasDispose guards against a second pass, so each GCHandle is freed at most once,
            // and IsAllocated skips handles that were never set or were set with null.
            if (!this.m_hasDispose)
            {
                if (this.m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
                {
                    this.m_setMiscTextAttr_textAttr_StrongReference.Free();
                }
                if (this.m_setFormat_format_StrongReference.IsAllocated)
                {
                    this.m_setFormat_format_StrongReference.Free();
                }
            }
            // Runs after the GCHandles are released, whether or not they were allocated, so the
            // base cleanup always happens.
            base.DisposeInternal(disposingManaged);
        }

        protected unsafe void InitializeManagedFields()
        {
            // Each wrapper is built with CreateFromInstance from the handle plus a fixed byte
            // offset, so the offsets must match the native object's layout exactly.
            IntPtr handle = this.m_HandleContainer.Handle;
            this.radius = new SoSFFloat(FieldAddress(handle, 2048L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceText = new SoMFString(FieldAddress(handle, 2084L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceValue = new SoMFFloat(FieldAddress(handle, 2144L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceColor = new SoMFColor(FieldAddress(handle, 2204L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotPosition = new SoSFEnum(FieldAddress(handle, 2264L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotAlignment = new SoSFEnum(FieldAddress(handle, 2316L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotTextVisibility = new SoSFBool(FieldAddress(handle, 2368L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotValueVisibility = new SoSFBool(FieldAddress(handle, 2404L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotPercentVisibility = new SoSFBool(FieldAddress(handle, 2440L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotAddStringVisibility = new SoSFBool(FieldAddress(handle, 2476L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotAddString = new SoSFString(FieldAddress(handle, 2512L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotTextFontName = new SoSFString(FieldAddress(handle, 2604L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotTextFontSize = new SoSFFloat(FieldAddress(handle, 2696L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotValueFontName = new SoSFString(FieldAddress(handle, 2732L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotValueFontSize = new SoSFFloat(FieldAddress(handle, 2824L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotPercentFontName = new SoSFString(FieldAddress(handle, 2860L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotPercentFontSize = new SoSFFloat(FieldAddress(handle, 2952L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.intAnnotDistance = new SoSFFloat(FieldAddress(handle, 2988L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotPosition = new SoSFEnum(FieldAddress(handle, 3024L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotAlignment = new SoSFEnum(FieldAddress(handle, 3076L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotTextVisibility = new SoSFBool(FieldAddress(handle, 3128L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotValueVisibility = new SoSFBool(FieldAddress(handle, 3164L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotPercentVisibility = new SoSFBool(FieldAddress(handle, 3200L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotAddStringVisibility = new SoSFBool(FieldAddress(handle, 3236L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotAddString = new SoSFString(FieldAddress(handle, 3272L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotTextFontName = new SoSFString(FieldAddress(handle, 3364L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotTextFontSize = new SoSFFloat(FieldAddress(handle, 3456L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotValueFontName = new SoSFString(FieldAddress(handle, 3492L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotValueFontSize = new SoSFFloat(FieldAddress(handle, 3584L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotPercentFontName = new SoSFString(FieldAddress(handle, 3620L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotPercentFontSize = new SoSFFloat(FieldAddress(handle, 3712L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotDistance1 = new SoSFFloat(FieldAddress(handle, 3748L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotDistance2 = new SoSFFloat(FieldAddress(handle, 3784L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.extAnnotDistance3 = new SoSFFloat(FieldAddress(handle, 3820L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.arrowVisibility = new SoSFBool(FieldAddress(handle, 3856L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.arrowHeight = new SoSFFloat(FieldAddress(handle, 3892L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.arrowWidth = new SoSFFloat(FieldAddress(handle, 3928L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceGroupActive = new SoSFBool(FieldAddress(handle, 3964L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceGroupMinValue = new SoSFFloat(FieldAddress(handle, 4000L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceGroupFlagMin = new SoSFEnum(FieldAddress(handle, 4036L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceGroupString = new SoSFString(FieldAddress(handle, 4088L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceToTranslateNumber = new SoMFShort(FieldAddress(handle, 4180L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceToTranslateValue = new SoMFFloat(FieldAddress(handle, 4240L), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sliceAngleStep = new SoSFFloat(FieldAddress(handle, 4300L), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs after this class's fields are bound, so the ancestor classes' wrappers are set
            // up last.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Adds the offset to the handle taken as a 64-bit value; for example, a handle of 1000
        /// with offset 2048 gives address 3048.
        /// </summary>
        private static IntPtr FieldAddress(IntPtr handle, long offset)
        {
            return new IntPtr((long)handle + offset);
        }

        public unsafe void SetSliceToTranslate(int sliceNumber, float translateValue)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // Sends the slice index and the offset value straight to the native object; this
            // wrapper does no range check on sliceNumber.
            NativeMethods.PoPieChart_SetSliceToTranslate((void*)handle, sliceNumber, translateValue);
        }

        public unsafe float GetSliceToTranslate(int sliceNumber)
        {
            float result;
            IntPtr handle = this.m_HandleContainer.Handle;
            // Returns whatever float the native side gives for sliceNumber; an invalid index is
            // handled only by native code.
            result = NativeMethods.PoPieChart_GetSliceToTranslate((void*)handle, sliceNumber);
            return result;
        }

        public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Takes the shared constructor lock, which serialises this lookup with other code that
            // locks the same mutex.
            object constructorMutex = SoNetBase.ConstructorMutex;
            checked
            {
                lock (constructorMutex)
                {
                    void* pclassNodekitCatalog = NativeMethods.PoPieChart_GetClassNodekitCatalog();
                    SoNodekitCatalog result;
                    // A null native catalog comes back as null instead of a wrapper.
                    if (pclassNodekitCatalog == null)
                    {
                        result = null;
                    }
                    else
                    {
                        IntPtr intPtr = new IntPtr(pclassNodekitCatalog);
                        // The as cast makes the result null if the manager returns an object of
                        // another type.
                        result = (PanObjectManager.GetManagedObjectFor(intPtr, typeof(SoNodekitCatalog)) as SoNodekitCatalog);
                    }
                    return result;
                }
            }
        }

        public unsafe PbNumericDisplayFormat GetFormat()
        {
            PbNumericDisplayFormat result;
            checked
            {
                IntPtr handle = this.m_HandleContainer.Handle;
                // The native pointer is mapped back through the object manager rather than wrapped
                // anew, and a null pointer gives a null result.
                void* ptr = NativeMethods.PoPieChart_GetFormat((void*)handle);
                if (ptr == null)
                {
                    result = null;
                }
                else
                {
                    IntPtr intPtr = new IntPtr(ptr);
                    result = (PanObjectManager.GetManagedObjectFor(intPtr, typeof(PbNumericDisplayFormat)) as PbNumericDisplayFormat);
                }
            }
            return result;
        }

        public unsafe void SetMiscTextAttr(PbMiscTextAttr textAttr)
        {
            // The previous handle is freed first, so setting a new object or null always drops the
            // hold on the old one.
            if (this.m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
            {
                this.m_setMiscTextAttr_textAttr_StrongReference.Free();
            }
            checked
            {
                // With null, no handle is allocated, but null is still passed on to the native
                // call through GetUnmanagedHandle.
                if (textAttr != null)
                {
                    // A Normal GCHandle keeps textAttr reachable, though not pinned, until it is
                    // freed.
                    this.m_setMiscTextAttr_textAttr_StrongReference = GCHandle.Alloc(textAttr, GCHandleType.Normal);
                }
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(textAttr);
                IntPtr handle = this.m_HandleContainer.Handle;
                NativeMethods.PoPieChart_SetMiscTextAttr((void*)handle, (void*)unmanagedHandle);
            }
        }

        /// <summary>
        /// Same steps as SetMiscTextAttr: free the old handle, hold the new format if it is not
        /// null, then pass its native handle on.
        /// </summary>
        public unsafe void SetFormat(PbNumericDisplayFormat format)
        {
            if (this.m_setFormat_format_StrongReference.IsAllocated)
            {
                this.m_setFormat_format_StrongReference.Free();
            }
            checked
            {
                if (format != null)
                {
                    this.m_setFormat_format_StrongReference = GCHandle.Alloc(format, GCHandleType.Normal);
                }
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(format);
                IntPtr handle = this.m_HandleContainer.Handle;
                NativeMethods.PoPieChart_SetFormat((void*)handle, (void*)unmanagedHandle);
            }
        }

        public unsafe PbMiscTextAttr GetMiscTextAttr()
        {
            PbMiscTextAttr result;
            checked
            {
                IntPtr handle = this.m_HandleContainer.Handle;
                // Null from native code gives null; otherwise the object manager supplies the
                // matching PbMiscTextAttr wrapper.
                void* ptr = NativeMethods.PoPieChart_GetMiscTextAttr((void*)handle);
                if (ptr == null)
                {
                    result = null;
                }
                else
                {
                    IntPtr intPtr = new IntPtr(ptr);
                    result = (PanObjectManager.GetManagedObjectFor(intPtr, typeof(PbMiscTextAttr)) as PbMiscTextAttr);
                }
            }
            return result;
        }
        #endregion

        #region Nested Types

        public enum Alignments
        {
            /// <summary>
            /// Values are set explicitly, so their order here does not affect them.
            /// </summary>
            OUTWARDS_ALIGN = 4,
            INWARDS_ALIGN = 3,
            RIGHT_ALIGN = 2,
            CENTER_ALIGN = 1,
            LEFT_ALIGN = 0
        }

        public enum ExtAnnotPositions
        {
            SQUARE_ALIGNED_EXT_POS = 4,
            VERT_ALIGNED_EXT_POS = 3,
            HOR_ALIGNED_EXT_POS = 2,
            HOR_EXT_POS = 1,
            RADIAL_EXT_POS = 0
        }

        public enum IntAnnotPositions
        {
            HOR_INT_POS = 1,
            RADIAL_INT_POS = 0
        }

        public enum PercentStatus
        {
            /// <summary>
            /// No explicit values, so ABSOLUTE is 0 and PERCENTAGE is 1.
            /// </summary>
            ABSOLUTE,
            PERCENTAGE
        }

        #endregion
    }
}
