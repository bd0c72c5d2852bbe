/*
 * Exposes the attributes of a native axis node to managed code as public field wrappers. Each
 * wrapper is created over native memory at a fixed byte offset from the axis's native pointer. The
 * pointer-taking constructor adopts an existing native PoAxis and then builds those wrappers; the
 * rest of the members forward to Module1 calls. SetMiscTextAttr pins the managed text-attribute
 * object with a GCHandle. That handle is replaced on the next call and freed in DisposeInternal,
 * so the two members share it.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;

    public class PoAxis : PoBaseAxis
    {
        /// <summary>
        /// Members of these enums take the default numbering 0, 1, 2 and so on, in declaration
        /// order. Values read from native code are cast straight to them, so the order must not
        /// change.
        /// </summary>
        public enum AxisReverses
        {
            AXIS_NO_REVERSE,
            AXIS_REVERSE,
            AXIS_REVERSE_DEPEND,
        }
        public enum GradPositions
        {
            GRAD_ABOVE,
            GRAD_BELOW,
            GRAD_DEPEND,
        }
        public enum MarginTypes
        {
            REL_MARGIN,
            FIXED_MARGIN,
        }
        public enum Visibilities
        {
            VISIBILITY_OFF,
            VISIBILITY_ON,
            VISIBILITY_DEPEND,
        }
        public enum TextPaths
        {
            PATH_RIGHT,
            PATH_LEFT,
            PATH_UP,
            PATH_DOWN,
            PATH_DEPEND,
        }
        public enum TickPositions
        {
            TICK_GRAD_SIDE,
            TICK_GRAD_OTHER_SIDE,
            TICK_ACROSS_AXIS,
        }
        public enum TickSubDefs
        {
            NUM_SUB_TICK,
            PERIOD_MAIN_TICK,
        }
        public enum TitlePositions
        {
            TITLE_MIDDLE,
            TITLE_END,
            TITLE_DEPEND,
        }

        /// <summary>
        /// Each public field stays null until InitializeManagedFields runs. Of the constructors
        /// here, only the pointer-taking one calls it.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFEnum gradVisibility;
        public CYNOVIA.Inventor.Fields.SoSFEnum gradPosition;
        public CYNOVIA.Inventor.Fields.SoSFEnum gradPath;
        public CYNOVIA.Inventor.Fields.SoSFString gradFontName;
        public CYNOVIA.Inventor.Fields.SoSFFloat gradFontSize;
        public CYNOVIA.Inventor.Fields.SoSFFloat gradDistAxis;
        public CYNOVIA.Inventor.Fields.SoSFBool gradAddStringVisibility;
        public CYNOVIA.Inventor.Fields.SoSFString gradAddString;

        public CYNOVIA.Inventor.Fields.SoSFEnum marginType;
        public CYNOVIA.Inventor.Fields.SoSFFloat marginStart;
        public CYNOVIA.Inventor.Fields.SoSFFloat marginEnd;

        public CYNOVIA.Inventor.Fields.SoSFEnum titleVisibility;
        public CYNOVIA.Inventor.Fields.SoSFEnum titlePosition;
        public CYNOVIA.Inventor.Fields.SoSFEnum titlePath;
        public CYNOVIA.Inventor.Fields.SoSFString titleFontName;
        public CYNOVIA.Inventor.Fields.SoSFFloat titleFontSize;
        public CYNOVIA.Inventor.Fields.SoSFFloat titleDistAxis;
        public CYNOVIA.Inventor.Fields.SoSFString titleString;

        public CYNOVIA.Inventor.Fields.SoSFEnum gridVisibility;
        public CYNOVIA.Inventor.Fields.SoSFFloat gridLengthGradSide;
        public CYNOVIA.Inventor.Fields.SoSFFloat gridLengthGradOtherSide;

        public CYNOVIA.Inventor.Fields.SoSFEnum arrowVisibility;
        public CYNOVIA.Inventor.Fields.SoSFFloat arrowHeight;
        public CYNOVIA.Inventor.Fields.SoSFFloat arrowLength;

        public CYNOVIA.Inventor.Fields.SoSFEnum tickVisibility;
        public CYNOVIA.Inventor.Fields.SoSFEnum tickPosition;
        public CYNOVIA.Inventor.Fields.SoSFFloat tickMainLength;
        public CYNOVIA.Inventor.Fields.SoSFFloat tickSubLength;
        public CYNOVIA.Inventor.Fields.SoSFEnum tickSubDef;
        public CYNOVIA.Inventor.Fields.SoSFUShort tickNumOrPeriod;
        public CYNOVIA.Inventor.Fields.SoSFUShort tickFirstGrad;
        public CYNOVIA.Inventor.Fields.SoSFUShort tickLastGrad;

        public CYNOVIA.Inventor.Fields.SoSFEnum reverseFlag;

        /// <summary>
        /// This field holds a Normal GCHandle to the last non-null textAttr given to
        /// SetMiscTextAttr. While the handle is allocated, that object cannot be collected. The
        /// struct's default value reports IsAllocated as false.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setMiscTextAttr_textAttr_StrongReference;
        /// <summary>
        /// The handle is freed only when m_hasDispose is false and the handle is still allocated,
        /// which keeps a handle from being freed twice. The base disposal runs afterwards in every
        /// case.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged)
        {
            if (m_hasDispose == false && m_setMiscTextAttr_textAttr_StrongReference.IsAllocated == true)
            {
                m_setMiscTextAttr_textAttr_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Each wrapper is built over native memory at a byte offset from this object's pointer, so
        /// the offsets must match the native layout. In this table, the next offset is 52 bytes on
        /// after each SoSFEnum. It is 36 bytes on after each SoSFFloat, SoSFBool or SoSFUShort, and
        /// 92 bytes on after each SoSFString. For example, gradFontName sits at 1700 and
        /// gradFontSize at 1792. The base chain runs last, after PoAxis's own fields exist.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            gradVisibility = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1544), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gradPosition = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1596), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gradPath = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1648), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gradFontName = new CYNOVIA.Inventor.Fields.SoSFString(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1700), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gradFontSize = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1792), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gradDistAxis = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1828), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gradAddStringVisibility = new CYNOVIA.Inventor.Fields.SoSFBool(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1864), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gradAddString = new CYNOVIA.Inventor.Fields.SoSFString(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1900), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            marginType = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1992), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            marginStart = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2044), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            marginEnd = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2080), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            titleVisibility = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2116), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            titlePosition = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2168), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            titlePath = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2220), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            titleFontName = new CYNOVIA.Inventor.Fields.SoSFString(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2272), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            titleFontSize = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2364), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            titleDistAxis = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2400), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            titleString = new CYNOVIA.Inventor.Fields.SoSFString(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2436), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gridVisibility = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2528), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gridLengthGradSide = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2580), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            gridLengthGradOtherSide = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2616), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            arrowVisibility = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2652), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            arrowHeight = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2704), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            arrowLength = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2740), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            tickVisibility = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2776), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            tickPosition = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2828), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            tickMainLength = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2880), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            tickSubLength = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2916), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            tickSubDef = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 2952), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            tickNumOrPeriod = new CYNOVIA.Inventor.Fields.SoSFUShort(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3004), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            tickFirstGrad = new CYNOVIA.Inventor.Fields.SoSFUShort(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3040), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            tickLastGrad = new CYNOVIA.Inventor.Fields.SoSFUShort(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3076), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            reverseFlag = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3112), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // This call reaches PoBaseAxis's override, which then continues into PoGraphMaster.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// This static hides the inherited one of the same shape. Calling it through PoAxis returns
        /// the catalog from adod rather than the base's. A null native result gives null; otherwise
        /// PanObjectManager maps the pointer to a managed SoNodekitCatalog.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            object l = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            SoNodekitCatalog* result = global::Module1.adod();

            if (result == null)
            {
                return null;
            }
            else
            {
                System.IntPtr resultH = new System.IntPtr(result);
                return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(resultH, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
            }
        }
        /// <summary>
        /// The integer from adom is cast directly, so 1 becomes AXIS_REVERSE. A value outside 0 to
        /// 2 still casts without error.
        /// </summary>
        public unsafe CYNOVIA.MeshViz.Graph.PoAxis.AxisReverses GetReverseFlag()
        {
            return (CYNOVIA.MeshViz.Graph.PoAxis.AxisReverses)global::Module1.adom((global::PoAxis*)m_HandleContainer.Handle.ToPointer());
        }
        /// <summary>
        /// Any earlier handle is freed before the new one is taken, so the field never holds two
        /// objects at once.
        /// </summary>
        public unsafe void SetMiscTextAttr(PbMiscTextAttr textAttr)
        {
            if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
            {
                m_setMiscTextAttr_textAttr_StrongReference.Free();
            }
            // When textAttr is null, no new handle is taken. The native call still runs with
            // whatever handle GetUnmanagedHandle returns for null.
            if (textAttr != null)
            {
                m_setMiscTextAttr_textAttr_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(textAttr, System.Runtime.InteropServices.GCHandleType.Normal);
            }
            System.IntPtr textAttrH = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(textAttr);
            global::Module1.adoe((global::PoAxis*)m_HandleContainer.Handle.ToPointer(), (global::PbMiscTextAttr*)textAttrH.ToPointer());
        }
        /// <summary>
        /// A null native pointer gives null. Otherwise PanObjectManager supplies the managed
        /// PbMiscTextAttr that matches the pointer.
        /// </summary>
        public unsafe PbMiscTextAttr GetMiscTextAttr()
        {
            global::PbMiscTextAttr* result = global::Module1.adof((global::PoAxis*)m_HandleContainer.Handle.ToPointer());
            if (result == null)
            {
                return null;
            }
            System.IntPtr resultH = new System.IntPtr(result);
            return (PbMiscTextAttr)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(resultH, typeof(PbMiscTextAttr));
        }
        protected internal PoAxis(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }
        /// <summary>
        /// The constructor adopts the native PoAxis at obj and then calls PoAxis's own
        /// InitializeManagedFields, which fills the fields above and then the base fields. If any
        /// step throws, ReleaseBaseAxis runs before the exception propagates.
        /// </summary>
        protected internal unsafe PoAxis(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool success = false;
            try
            {
                global::PoAxis* ptr = (global::PoAxis*)obj.ToPointer();
                SetUnmanagedHandle(new System.IntPtr(ptr), false);
                InitializeManagedFields();

                success = true;
            }
            finally
            {
                if (!success)
                {
                    ReleaseBaseAxis();
                }
            }
        }
        /// <summary>
        /// This follows the same two steps as the other Release methods: suppress finalization,
        /// then call FinalizeFailedConstruction.
        /// </summary>
        public void ReleaseAxis()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
