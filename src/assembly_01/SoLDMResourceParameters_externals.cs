/*
 * Exposes a native LDM resource-parameter container as managed fields, plus a few pass-through
 * calls. When a wrapper is built around an existing native object, the constructor records its
 * handle. InitializeManagedFields then creates one field wrapper per public field, each placed at
 * a fixed byte offset from that handle, and lets the base class set up its own fields last.
 * GetDataSize, SetMovingTimeOut and GetMovingTimeOut each read the same handle and forward to a
 * Module1 function. The nested enum and the report struct hold plain values with no native
 * backing.
 */
namespace CYNOVIA.LDM.Nodes
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using System;
    using System.Runtime.CompilerServices;

    public class SoLDMResourceParameters : SoFieldContainer
    {
        /// <summary>
        /// These eighteen fields are assigned in InitializeManagedFields and nowhere else in this
        /// class.
        /// </summary>
        public SoSFInt32 maxMainMemory;
        public SoSFInt32 maxTilesInMainMem;
        public SoSFEnum loadPolicy;
        public SoSFInt32 maxTexMemory;
        public SoSFInt32 maxTilesInTexMem;
        public SoSFInt32 tex3LoadRate;
        public SoSFInt32 max2DTextures;
        public SoSFInt32 tex2LoadRate;
        public SoSFInt32 minResolutionThreshold;
        public SoSFInt32 maxResolutionThreshold;
        public SoSFVec3i32 tileDimension;
        public SoSFVec3i32 subTileDimension;
        public SoSFBool fixedParams;
        public SoSFInt32 loadNotificationRate;
        public SoSFInt32 overlapping;
        public SoSFFloat tileHalfLife;
        public SoSFBool fixedResolution;
        public SoSFInt32 resolution;

        /// <summary>
        /// Builds each field wrapper on the address handle + offset, in rising offset order. For
        /// example, maxMainMemory sits at handle + 0x4c and resolution at handle + 0x2d0. The
        /// offsets address memory inside the native object, so they must follow its layout exactly.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr ptr3;
            IntPtr ptr4;
            IntPtr ptr5;
            IntPtr ptr6;
            IntPtr ptr7;
            IntPtr ptr8;
            IntPtr ptr9;
            IntPtr ptr10;
            IntPtr ptr11;
            IntPtr ptr12;
            IntPtr ptr13;
            IntPtr ptr14;
            IntPtr ptr15;
            IntPtr ptr16;
            IntPtr ptr17;
            IntPtr ptr18;
            IntPtr ptr19;
            IntPtr ptr20;
            IntPtr handle = this.m_HandleContainer.Handle;
            ptr20 = new IntPtr((void*) ((byte*) handle.ToPointer() + 0x4c));
            this.maxMainMemory = new SoSFInt32(ptr20, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr21 = this.m_HandleContainer.Handle;
            ptr19 = new IntPtr((void*) ((byte*) ptr21.ToPointer() + 0x70));
            this.maxTilesInMainMem = new SoSFInt32(ptr19, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr22 = this.m_HandleContainer.Handle;
            ptr18 = new IntPtr((void*) ((byte*) ptr22.ToPointer() + 0x94));
            this.loadPolicy = new SoSFEnum(ptr18, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr23 = this.m_HandleContainer.Handle;
            // Offsets mix hex and decimal: 200 is 0xc8, 380 is 0x17c and 540 is 0x21c. Most
            // neighbours lie 0x24 apart. The gap after loadPolicy is 0x34, and after each of the
            // two Vec3 fields it is 0x2c (0x1c4 to 0x1f0 to 0x21c).
            ptr17 = new IntPtr((void*) ((byte*) ptr23.ToPointer() + 200));
            this.maxTexMemory = new SoSFInt32(ptr17, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr24 = this.m_HandleContainer.Handle;
            ptr16 = new IntPtr((void*) ((byte*) ptr24.ToPointer() + 0xec));
            this.maxTilesInTexMem = new SoSFInt32(ptr16, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr25 = this.m_HandleContainer.Handle;
            ptr15 = new IntPtr((void*) ((byte*) ptr25.ToPointer() + 0x110));
            this.tex3LoadRate = new SoSFInt32(ptr15, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr26 = this.m_HandleContainer.Handle;
            ptr14 = new IntPtr((void*) ((byte*) ptr26.ToPointer() + 0x134));
            this.max2DTextures = new SoSFInt32(ptr14, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr27 = this.m_HandleContainer.Handle;
            ptr13 = new IntPtr((void*) ((byte*) ptr27.ToPointer() + 0x158));
            this.tex2LoadRate = new SoSFInt32(ptr13, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr28 = this.m_HandleContainer.Handle;
            ptr12 = new IntPtr((void*) ((byte*) ptr28.ToPointer() + 380));
            this.minResolutionThreshold = new SoSFInt32(ptr12, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr29 = this.m_HandleContainer.Handle;
            ptr11 = new IntPtr((void*) ((byte*) ptr29.ToPointer() + 0x1a0));
            this.maxResolutionThreshold = new SoSFInt32(ptr11, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr30 = this.m_HandleContainer.Handle;
            ptr10 = new IntPtr((void*) ((byte*) ptr30.ToPointer() + 0x1c4));
            this.tileDimension = new SoSFVec3i32(ptr10, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr31 = this.m_HandleContainer.Handle;
            ptr9 = new IntPtr((void*) ((byte*) ptr31.ToPointer() + 0x1f0));
            this.subTileDimension = new SoSFVec3i32(ptr9, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr32 = this.m_HandleContainer.Handle;
            ptr8 = new IntPtr((void*) ((byte*) ptr32.ToPointer() + 540));
            this.fixedParams = new SoSFBool(ptr8, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr33 = this.m_HandleContainer.Handle;
            ptr7 = new IntPtr((void*) ((byte*) ptr33.ToPointer() + 0x240));
            this.loadNotificationRate = new SoSFInt32(ptr7, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr34 = this.m_HandleContainer.Handle;
            ptr6 = new IntPtr((void*) ((byte*) ptr34.ToPointer() + 0x264));
            this.overlapping = new SoSFInt32(ptr6, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr35 = this.m_HandleContainer.Handle;
            ptr5 = new IntPtr((void*) ((byte*) ptr35.ToPointer() + 0x288));
            this.tileHalfLife = new SoSFFloat(ptr5, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr36 = this.m_HandleContainer.Handle;
            ptr4 = new IntPtr((void*) ((byte*) ptr36.ToPointer() + 0x2ac));
            this.fixedResolution = new SoSFBool(ptr4, SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr37 = this.m_HandleContainer.Handle;
            ptr3 = new IntPtr((void*) ((byte*) ptr37.ToPointer() + 0x2d0));
            this.resolution = new SoSFInt32(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base call runs last, after this class's own wrappers exist.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Returns the int from ajsz unchanged.
        /// </summary>
        public unsafe int GetDataSize()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            return global::Module1.ajsz((global::SoLDMResourceParameters*) handle.ToPointer());
        }

        /// <summary>
        /// Forwards timeout to ajsx as given; no range check happens on the managed side.
        /// </summary>
        public unsafe void SetMovingTimeOut(float timeout)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            global::Module1.ajsx((global::SoLDMResourceParameters*) handle.ToPointer(), timeout);
        }

        protected internal SoLDMResourceParameters(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Same adoption pattern as the other wrappers: base gets DontCreateInstance, then the
        /// handle is set and the fields are built. If anything throws before the flag is set, the
        /// finally block calls ajvq.
        /// </summary>
        protected internal unsafe SoLDMResourceParameters(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool beforefieldinit = false;
            try
            {
                IntPtr ptr;
                global::SoLDMResourceParameters* parametersPointer = (global::SoLDMResourceParameters*) obj.ToPointer();
                ptr = new IntPtr((void*) parametersPointer);
                this.SetUnmanagedHandle(ptr, false);
                this.InitializeManagedFields();
                beforefieldinit = true;
            }
            finally
            {
                if (!beforefieldinit)
                {
                    this.ajvq();
                }
            }
        }

        /// <summary>
        /// Reads the value through ajsy and returns it unchanged.
        /// </summary>
        public unsafe float GetMovingTimeOut()
        {
            float num;
            IntPtr handle = this.m_HandleContainer.Handle;
            num = global::Module1.ajsy((global::SoLDMResourceParameters*) handle.ToPointer());
            return num;
        }

        /// <summary>
        /// The values are assigned explicitly, so reordering the members would not change them.
        /// NO_USER_INTERACTION is 0, which is what a zeroed LoadPolicies variable holds.
        /// </summary>
        public enum LoadPolicies
        {
            NEVER = 2,
            ALWAYS = 1,
            NO_USER_INTERACTION = 0
        }

        /// <summary>
        /// A plain value holder with no link to native memory. In its default value, What is
        /// PROGRESS (the 0 member) and all three counts are 0.
        /// </summary>
        public struct FixedResolutionReport
        {
            private SoLDMResourceParameters.FixedResolutionReport.ReportCodes what;
            private int numTilesToAdd;
            private int numTilesToLoad;
            private int numTilesLoaded;
            /// <summary>
            /// Every property stores and returns its backing field as-is; negative or inconsistent
            /// counts are accepted.
            /// </summary>
            public int NumTilesToLoad
            {
                get
                {
                    return this.numTilesToLoad;
                }
                set
                {
                    this.numTilesToLoad = value;
                }
            }
            public int NumTilesLoaded
            {
                get
                {
                    return this.numTilesLoaded;
                }
                set
                {
                    this.numTilesLoaded = value;
                }
            }
            public SoLDMResourceParameters.FixedResolutionReport.ReportCodes What
            {
                get
                {
                    return this.what;
                }
                set
                {
                    this.what = value;
                }
            }
            public int NumTilesToAdd
            {
                get
                {
                    return this.numTilesToAdd;
                }
                set
                {
                    this.numTilesToAdd = value;
                }
            }
            /// <summary>
            /// Implicit values: PROGRESS is 0 and ABORT is 1.
            /// </summary>
            public enum ReportCodes
            {
                PROGRESS,
                ABORT
            }
        }
    }
}
