/*
 * Exposes a native global::PoMesh2DVec object as a managed PoMesh2D subclass whose public fields
 * wrap field objects located inside the native instance. The pointer constructor stores the native
 * address as the handle and then calls InitializeManagedFields. That method builds each wrapper
 * from the address plus a fixed byte offset, so every field is null until it has run. The nested
 * enums give named integer values for the SoSFEnum fields. GetClassNodekitCatalog needs no
 * instance and returns whatever catalog Module1.aedt yields, or null.
 */
namespace CYNOVIA.MeshViz.Data {
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Elements;
using System;
using DWORD = System.UInt32;

    public class PoMesh2DVec : PoMesh2D {
        /// <summary>
        /// Each field below is built over an address inside the native object rather than holding a
        /// standalone value. All of them stay null until InitializeManagedFields has assigned them.
        /// </summary>
        public SoSFInt32 density;
        public SoSFEnum eliminationStatus;
        public SoSFFloat minLength;
        public SoSFFloat maxLength;
        public SoSFEnum bodyShape;
        public SoSFEnum bodyLengthType;
        public SoSFFloat bodyLengthFactor;
        public SoSFEnum bodyRadiusType;
        public SoSFFloat bodyRadiusFactor;
        public SoSFEnum bodyColoringType;
        public SoSFEnum startArrowShape;
        public SoSFEnum startArrowHeightType;
        public SoSFFloat startArrowHeightFactor;
        public SoSFFloat startArrowRadiusFactor;
        public SoSFEnum startArrowColoringType;
        public SoSFEnum endArrowShape;
        public SoSFEnum endArrowHeightType;
        public SoSFFloat endArrowHeightFactor;
        public SoSFFloat endArrowRadiusFactor;
        public SoSFEnum endArrowColoringType;
        /// <summary>
        /// Members carry explicit numbers and are listed out of numeric order. The number, not the
        /// position, is what a member stands for, so reordering members changes nothing but
        /// renumbering changes the value used.
        /// </summary>
        public enum ArrowColoringTypes {
            SCALAR_MAPPING_COLOR = 2,
            MODULE_MAPPING_COLOR = 1,
            CONSTANT_COLOR = 0
        }

        public enum ArrowHeightTypes {
            RELATIVE_HEIGHT = 1,
            CONSTANT_HEIGHT = 0
        }

        /// <summary>
        /// Every integer from 0 to 10 has a name here; for example NO_SHAPE is 0 and INDIRECT_CONE
        /// is 10.
        /// </summary>
        public enum ArrowShapes {
            POINT = 1,
            INDIRECT_CONE = 10,
            INDIRECT_TRIANGLE = 9,
            INDIRECT_CHEVRON = 8,
            SPHERE = 7,
            BOX = 6,
            CONE = 5,
            RECTANGLE = 4,
            TRIANGLE = 3,
            CHEVRON = 2,
            NO_SHAPE = 0
        }

        public enum BodyLengthTypes {
            RELATIVE_LENGTH = 1,
            CONSTANT_LENGTH = 0
        }

        public enum BodyRadiusTypes {
            RELATIVE_RADIUS = 1,
            CONSTANT_RADIUS = 0
        }

        public enum BodyShapes {
            LINE = 1,
            CYLINDER = 2,
            NO_BODY = 0
        }

        /// <summary>
        /// TOO_SMALL_OR_LONG is 3, which equals TOO_SMALL (1) combined bitwise with TOO_LONG (2),
        /// although the enum has no Flags attribute.
        /// </summary>
        public enum EliminationStatusType {
            TOO_SMALL_OR_LONG = 3,
            TOO_LONG = 2,
            TOO_SMALL = 1,
            NONE = 0
        }
        protected void InitializeManagedFields() {
            unsafe {
                // Each wrapper is created from the handle plus a fixed byte offset, for example
                // density at handle + 1728 and endArrowColoringType at handle + 2572. Every offset
                // must agree with the native object's layout, because the wrapper is built over
                // whatever memory lies at that address. The handle is read again before each
                // offset rather than reused.
                IntPtr src_container_ = m_HandleContainer.Handle;
                IntPtr tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 1728));
                this.density = new SoSFInt32(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 1764));
                this.eliminationStatus = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 1816));
                this.minLength = new SoSFFloat(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 1852));
                this.maxLength = new SoSFFloat(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 1888));
                this.bodyShape = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 1940));
                this.bodyLengthType = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 1992));
                this.bodyLengthFactor = new SoSFFloat(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2028));
                this.bodyRadiusType = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2080));
                this.bodyRadiusFactor = new SoSFFloat(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2116));
                this.bodyColoringType = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2168));
                this.startArrowShape = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2220));
                this.startArrowHeightType = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2272));
                this.startArrowHeightFactor = new SoSFFloat(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2308));
                this.startArrowRadiusFactor = new SoSFFloat(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2344));
                this.startArrowColoringType = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2396));
                this.endArrowShape = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2448));
                this.endArrowHeightType = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2500));
                this.endArrowHeightFactor = new SoSFFloat(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2536));
                this.endArrowRadiusFactor = new SoSFFloat(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
                src_container_ = m_HandleContainer.Handle;
                tmp_ = new IntPtr((void*)((byte*)src_container_.ToPointer() + 2572));
                this.endArrowColoringType = new SoSFEnum(tmp_, SoNetBase.ConstructorCommand.CreateFromInstance);
            }

            // The base call comes after all twenty wrappers above. An exception while building any
            // of them therefore leaves the base fields unset as well.
            base.InitializeManagedFields();
        }
        public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
            _ = SoNetBase.ConstructorMutex;
            unsafe {
                global::SoNodekitCatalog* internalCat_ = Module1.aedt();
                // Module1.aedt takes no instance, so the result does not depend on any PoMesh2DVec
                // object. A null native pointer gives null instead of a wrapper.
                if (internalCat_ == null) {
                    return null;
                }
                IntPtr temp_ = new IntPtr((void*)internalCat_);
                // PanObjectManager.GetManagedObjectFor turns the native pointer into a managed
                // object. The cast to SoNodekitCatalog throws if that object is of some other
                // type.
                return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(temp_, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
            }
        }
        protected internal PoMesh2DVec(SoNetBase.ConstructorCommand c) : base(c) {}

        /// <summary>
        /// c is not used and DontCreateInstance goes to the base. A throw from
        /// InitializeManagedFields leaves initialized false, so Finalize runs from the finally
        /// block before the exception propagates.
        /// </summary>
        protected internal PoMesh2DVec(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool initialized = false;
            try {
                unsafe {
                    global::PoMesh2DVec* nativePtr = (global::PoMesh2DVec*)obj.ToPointer();
                    IntPtr addr = new IntPtr((void*)nativePtr);
                    this.SetUnmanagedHandle(addr, false);
                }

                this.InitializeManagedFields();
                initialized = true;
            } finally {
                if (initialized == false) {
                    this.Finalize();
                }
            }
        }

        /// <summary>
        /// This is what the pointer constructor calls when setup fails. It tells the runtime not to
        /// run the finalizer for this object, then calls the base Finalize.
        /// </summary>
        public new void Finalize() {
            System.GC.SuppressFinalize(this);
            base.Finalize();
        }
    }
}
