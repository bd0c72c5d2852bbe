/*
 * Managed wrapper classes that each hold a pointer to a native object and forward calls to it
 * through Module1 functions, converting arguments on the way. Managed wrappers become raw pointers
 * through SoNetBase.GetUnmanagedHandle, strings become ANSI buffers, bools become 1 or 0, and
 * enums become ints. Each class has a constructor that wraps an existing pointer: it stores the
 * pointer with SetUnmanagedHandle, in most classes then builds its field wrappers in
 * InitializeManagedFields, and runs a cleanup method if any step throws. Every constructor here
 * that creates a native object does so while holding SoNetBase.ConstructorMutex. Results come back
 * as pointers that are wrapped again, copied into strings or turned into managed values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;

namespace CYNOVIA.Inventor.Nodes
{
    /// <summary>
    /// Exposes ten native fields of the wrapped surface node as public field wrappers. These
    /// members are assigned only in InitializeManagedFields, which the pointer-wrapping constructor
    /// calls right after the handle is stored.
    /// </summary>
    public class SoIndexedNurbsSurface : CYNOVIA.Inventor.Nodes.SoShape
    {
        public CYNOVIA.Inventor.Fields.SoSFInt32 numUControlPoints;
        public CYNOVIA.Inventor.Fields.SoSFInt32 numVControlPoints;
        public CYNOVIA.Inventor.Fields.SoMFInt32 coordIndex;
        public CYNOVIA.Inventor.Fields.SoMFFloat uKnotVector;
        public CYNOVIA.Inventor.Fields.SoMFFloat vKnotVector;
        public CYNOVIA.Inventor.Fields.SoSFInt32 numSControlPoints;
        public CYNOVIA.Inventor.Fields.SoSFInt32 numTControlPoints;
        public CYNOVIA.Inventor.Fields.SoMFInt32 textureCoordIndex;
        public CYNOVIA.Inventor.Fields.SoMFFloat sKnotVector;
        public CYNOVIA.Inventor.Fields.SoMFFloat tKnotVector;

        protected void InitializeManagedFields()
        {
            // Each wrapper is built on the node's address plus a byte offset, since IntPtr.Add
            // counts bytes, and with CreateFromInstance, so it addresses handle+offset. The
            // offsets rise in declaration order, for example coordIndex at 300 and uKnotVector at
            // 360. Changing one makes that wrapper address a different location.
            this.numUControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(IntPtr.Add(this.m_HandleContainer.Handle, 228), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.numVControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(IntPtr.Add(this.m_HandleContainer.Handle, 264), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.coordIndex = new CYNOVIA.Inventor.Fields.SoMFInt32(IntPtr.Add(this.m_HandleContainer.Handle, 300), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.uKnotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(IntPtr.Add(this.m_HandleContainer.Handle, 360), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.vKnotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(IntPtr.Add(this.m_HandleContainer.Handle, 420), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.numSControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(IntPtr.Add(this.m_HandleContainer.Handle, 480), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.numTControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(IntPtr.Add(this.m_HandleContainer.Handle, 516), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.textureCoordIndex = new CYNOVIA.Inventor.Fields.SoMFInt32(IntPtr.Add(this.m_HandleContainer.Handle, 552), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.sKnotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(IntPtr.Add(this.m_HandleContainer.Handle, 612), SoNetBase.ConstructorCommand.CreateFromInstance);
            this.tKnotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(IntPtr.Add(this.m_HandleContainer.Handle, 672), SoNetBase.ConstructorCommand.CreateFromInstance);
            // InitializeManagedFields is not virtual, so the base version only runs because it is
            // called explicitly here, after this class's own wrappers are built.
            base.InitializeManagedFields();
            return;
        }

        /// <summary>
        /// Only forwards the command to the base constructor. No field wrappers are built on this
        /// path.
        /// </summary>
        protected internal SoIndexedNurbsSurface(SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        /// <summary>
        /// Wraps an existing native pointer. The base always receives DontCreateInstance whatever c
        /// is, and the pointer is stored with false, whereas the constructors in this document that
        /// create their native object pass true.
        /// </summary>
        protected internal unsafe SoIndexedNurbsSurface(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // flag becomes true only after every step has succeeded. If SetUnmanagedHandle or any
            // field wrapper throws, the finally block calls ajwm and the exception still reaches
            // the caller.
            bool flag = false;
            try
            {
                // The cast to the native pointer type and back to IntPtr leaves the address
                // unchanged, so obj is stored as given.
                global::SoIndexedNurbsSurface* nativeObject = (global::SoIndexedNurbsSurface*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajwm();
                }
            }
            return;
        }

        /// <summary>
        /// Stops the garbage collector from running this object's finalizer first, then calls the
        /// base FinalizeFailedConstruction.
        /// </summary>
        public void akrs()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }
    }
}

namespace CYNOVIA.MeshViz.Fields
{
    /// <summary>
    /// Single-value field whose comparison, assignment and reads all go through the field's native
    /// pointer.
    /// </summary>
    public class PoSFIrregularMesh1D : CYNOVIA.MeshViz.Fields.PoSFMesh
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
            return;
        }

        /// <summary>
        /// The same reference, including both null, gives false, and exactly one null gives true.
        /// Otherwise Module1.aehk decides, and a result of 1 means not equal. Example: dst set and
        /// otherField null returns true without calling aehk.
        /// </summary>
        public static unsafe bool operator !=(CYNOVIA.MeshViz.Fields.PoSFIrregularMesh1D dst, CYNOVIA.MeshViz.Fields.PoSFIrregularMesh1D otherField)
        {
            IntPtr otherHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
            if ((object)dst == (object)otherField)
            {
                return false;
            }

            if ((object)dst != null && (object)otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return Module1.aehk((global::PoSFIrregularMesh1D*)handle.ToPointer(), (global::PoSFIrregularMesh1D*)otherHandle.ToPointer()) == 1;
            }

            return true;
        }

        /// <summary>
        /// Reference identity short-circuits to true, so null == null is true, while one null gives
        /// false. Two distinct wrappers count as equal only when Module1.aehm returns 1, so
        /// wrappers over native fields the native side considers equal compare equal.
        /// </summary>
        public static unsafe bool operator ==(CYNOVIA.MeshViz.Fields.PoSFIrregularMesh1D dst, CYNOVIA.MeshViz.Fields.PoSFIrregularMesh1D otherField)
        {
            IntPtr otherHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
            if ((object)dst == (object)otherField)
            {
                return true;
            }

            if ((object)dst != null && (object)otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return Module1.aehm((global::PoSFIrregularMesh1D*)handle.ToPointer(), (global::PoSFIrregularMesh1D*)otherHandle.ToPointer()) == 1;
            }

            return false;
        }

        /// <summary>
        /// Static form of assignment that takes the target field as dst and passes both native
        /// pointers to Module1.aehj. dst is dereferenced without a null check, so a null dst throws
        /// NullReferenceException.
        /// </summary>
        [SpecialName()]
        public static unsafe void op_Assign(CYNOVIA.MeshViz.Fields.PoSFIrregularMesh1D dst, CYNOVIA.MeshViz.Data.PbIrregularMesh1D newValue)
        {
            IntPtr valueHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr handle = dst.m_HandleContainer.Handle;
            Module1.aehj((global::PoSFIrregularMesh1D*)handle.ToPointer(), (global::PbIrregularMesh1D*)valueHandle.ToPointer());
            return;
        }

        /// <summary>
        /// aehi yields the native value's address, and PanObjectManager is asked for a managed
        /// PbIrregularMesh1D for that address. The explicit cast throws InvalidCastException if
        /// another type comes back, but it lets null through.
        /// </summary>
        public unsafe CYNOVIA.MeshViz.Data.PbIrregularMesh1D GetValue()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            global::PbIrregularMesh1D* nativeValue = Module1.aehi((global::PoSFIrregularMesh1D*)handle.ToPointer());
            IntPtr valueHandle = new IntPtr((void*)nativeValue);
            object obj = CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(valueHandle, typeof(CYNOVIA.MeshViz.Data.PbIrregularMesh1D));
            return (CYNOVIA.MeshViz.Data.PbIrregularMesh1D)(obj);
        }

        /// <summary>
        /// Passes the new value's native pointer to aehl. Unlike GetValue, no managed-object lookup
        /// takes place.
        /// </summary>
        public unsafe void SetValue(CYNOVIA.MeshViz.Data.PbIrregularMesh1D newValue)
        {
            IntPtr valueHandle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue);
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.aehl((global::PoSFIrregularMesh1D*)handle.ToPointer(), (global::PbIrregularMesh1D*)valueHandle.ToPointer());
            return;
        }

        protected internal PoSFIrregularMesh1D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        /// <summary>
        /// Same wrapping sequence as SoIndexedNurbsSurface's pointer constructor, with ajya as the
        /// cleanup call when a step throws.
        /// </summary>
        protected internal unsafe PoSFIrregularMesh1D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::PoSFIrregularMesh1D* nativeObject = (global::PoSFIrregularMesh1D*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajya();
                }
            }
            return;
        }

        /// <summary>
        /// Suppresses finalization before calling FinalizeFailedConstruction, the same order as in
        /// the other classes here.
        /// </summary>
        public void akrt()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }
    }
}

namespace CYNOVIA.Inventor.VRMLnodes
{
    /// <summary>
    /// Declares no fields or operations of its own beyond its constructors and akru.
    /// </summary>
    public class SoVRMLBooleanTrigger : CYNOVIA.Inventor.VRMLnodes.SoVRMLInterpolator
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
            return;
        }

        protected internal SoVRMLBooleanTrigger(SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        /// <summary>
        /// Pointer-wrapping constructor. c is ignored, and akbg runs if storing the handle or
        /// InitializeManagedFields throws.
        /// </summary>
        protected internal unsafe SoVRMLBooleanTrigger(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoVRMLBooleanTrigger* nativeObject = (global::SoVRMLBooleanTrigger*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.akbg();
                }
            }
            return;
        }

        public void akru()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }
    }
}

namespace CYNOVIA.Inventor.Elements
{
    /// <summary>
    /// Element class whose only operation is the static lookup Get.
    /// </summary>
    public class SoFontNameElement : CYNOVIA.Inventor.Elements.SoReplacedElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
            return;
        }

        /// <summary>
        /// afac returns a native char pointer for the given state and abwt is applied to it. The
        /// null-terminated bytes are then copied into a new managed string, so later changes on the
        /// native side do not alter the returned string.
        /// </summary>
        public static unsafe string Get(CYNOVIA.Inventor.Misc.SoState state)
        {
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            sbyte* fontName = Module1.afac((global::SoState*)stateHandle.ToPointer());
            sbyte* text = Module1.abwt(fontName);
            return new String(text);
        }

        protected internal SoFontNameElement(SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        /// <summary>
        /// Pointer-wrapping constructor, with akbj as the cleanup call on failure.
        /// </summary>
        protected internal unsafe SoFontNameElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoFontNameElement* nativeObject = (global::SoFontNameElement*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.akbj();
                }
            }
            return;
        }

        public void akrv()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }
    }
}

namespace CYNOVIA.Inventor.Misc
{
    /// <summary>
    /// Has no managed field wrappers: InitializeManagedFields is empty, and the pointer-wrapping
    /// constructor does not call it.
    /// </summary>
    public class SoTranReceiver : CYNOVIA.Inventor.SoNetBase
    {
        protected void InitializeManagedFields()
        {
            return;
        }

        /// <summary>
        /// Passes the input's native pointer to agce and maps any nonzero result to true and zero
        /// to false.
        /// </summary>
        public unsafe bool Interpret(CYNOVIA.Inventor.SoInput @in)
        {
            IntPtr inputHandle = SoNetBase.GetUnmanagedHandle(@in);
            IntPtr handle = this.m_HandleContainer.Handle;
            return Module1.agce((global::SoTranReceiver*)handle.ToPointer(), (global::SoInput*)inputHandle.ToPointer()) != 0;
        }

        protected internal SoTranReceiver(SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        /// <summary>
        /// Stores the pointer without calling InitializeManagedFields, which is empty for this
        /// class. ajvn runs on failure.
        /// </summary>
        protected internal unsafe SoTranReceiver(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoTranReceiver* nativeObject = (global::SoTranReceiver*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajvn();
                }
            }
            return;
        }

        /// <summary>
        /// Creates a new native receiver for rootNode. Module1.@new is called with 28 and agcd runs
        /// on that block with the root's pointer. The result is stored with SetUnmanagedHandle(…,
        /// true).
        /// </summary>
        public unsafe SoTranReceiver(CYNOVIA.Inventor.Nodes.SoGroup rootNode) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoTranReceiver* allocated;
                global::SoTranReceiver* constructed;
                IntPtr rootHandle = SoNetBase.GetUnmanagedHandle(rootNode);
                // The mutex covers only allocation and native construction. SetUnmanagedHandle
                // runs after it has been released.
                Monitor.Enter(SoNetBase.ConstructorMutex);
                allocated = (global::SoTranReceiver*)Module1.@new(28u);
                bool constructedOk = false;
                try
                {
                    // A null block is never passed to agcd. constructed stays null instead, and
                    // the stored handle becomes a zero pointer.
                    if (allocated != null)
                    {
                        constructed = Module1.agcd(allocated, (global::SoGroup*)rootHandle.ToPointer());
                    }
                    else
                    {
                        constructed = null;
                    }

                    constructedOk = true;
                }
                finally
                {
                    // Both steps run only when allocation or construction threw, so the mutex is
                    // released exactly once on either path: here on failure, or right after the
                    // inner try on success.
                    if (!constructedOk)
                    {
                        Module1.delete(allocated);
                        Monitor.Exit(SoNetBase.ConstructorMutex);
                    }
                }

                Monitor.Exit(SoNetBase.ConstructorMutex);
                IntPtr unmanagedHandle = new IntPtr(constructed);
                base.SetUnmanagedHandle(unmanagedHandle, true);
                flag = true;
            }
            finally
            {
                // Reached with flag false when the handle lookup, allocation, construction or
                // SetUnmanagedHandle throws. ajvn then runs, and the exception continues to the
                // caller.
                if (!flag)
                {
                    this.ajvn();
                }
            }
            return;
        }

        public void akrw()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }
    }
}

namespace CYNOVIA.LDM.Converters
{
    /// <summary>
    /// Its two public operations pass a string array to native code as a count plus an array of
    /// ANSI string pointers.
    /// </summary>
    public class SoConverter : CYNOVIA.Inventor.SoNetBase
    {
        protected void InitializeManagedFields()
        {
            return;
        }

        public unsafe void ListenToServer(string[] argv)
        {
            // Byte size of the pointer array, clamped at uint.MaxValue instead of wrapping on
            // overflow. For example, three arguments with 8-byte pointers need 24 bytes, and an
            // empty array asks for 0.
            uint count = (uint)argv.Length;
            uint byteCount;
            if (count <= uint.MaxValue / (uint)IntPtr.Size)
            {
                byteCount = count * (uint)IntPtr.Size;
            }
            else
            {
                byteCount = uint.MaxValue;
            }

            // The block from adnk serves as the pointer array and is released with abxe at the
            // end. It holds exactly argv.Length entries and no terminating entry, because the
            // count is passed separately. A null argv throws at argv.Length before this point.
            sbyte** nativeArgv = (sbyte**)Module1.adnk(byteCount);
            IntPtr[] ansiStrings = new IntPtr[argv.Length];
            for (int i = 0; i < argv.Length; i++)
            {
                // Each argument is copied into unmanaged memory as ANSI text. The handles are kept
                // in ansiStrings so each copy can be freed with FreeHGlobal.
                ansiStrings[i] = Marshal.StringToHGlobalAnsi(argv[i]);
                nativeArgv[i] = (sbyte*)ansiStrings[i].ToPointer();
            }

            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.ajun((global::SoConverter*)handle.ToPointer(), argv.Length, nativeArgv);
            // The copies are freed only after ajun returns, so native code may use them only
            // during the call.
            for (int i = 0; i < argv.Length; i++)
            {
                Marshal.FreeHGlobal(ansiStrings[i]);
            }

            Module1.abxe(nativeArgv);
            return;
        }

        /// <summary>
        /// Same marshalling as ListenToServer, but calls ajum and returns its int unchanged. The
        /// result is not converted to ConverterErrors here.
        /// </summary>
        public unsafe int Convert(string[] argv)
        {
            uint count = (uint)argv.Length;
            uint byteCount;
            if (count <= uint.MaxValue / (uint)IntPtr.Size)
            {
                byteCount = count * (uint)IntPtr.Size;
            }
            else
            {
                byteCount = uint.MaxValue;
            }

            sbyte** nativeArgv = (sbyte**)Module1.adnk(byteCount);
            IntPtr[] ansiStrings = new IntPtr[argv.Length];
            for (int i = 0; i < argv.Length; i++)
            {
                ansiStrings[i] = Marshal.StringToHGlobalAnsi(argv[i]);
                nativeArgv[i] = (sbyte*)ansiStrings[i].ToPointer();
            }

            IntPtr handle = this.m_HandleContainer.Handle;
            int result = Module1.ajum((global::SoConverter*)handle.ToPointer(), argv.Length, nativeArgv);
            for (int i = 0; i < argv.Length; i++)
            {
                Marshal.FreeHGlobal(ansiStrings[i]);
            }

            Module1.abxe(nativeArgv);
            return result;
        }

        protected internal SoConverter(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }
        // the native converter of this object (the client of a conversion server when isClient)
        protected unsafe void CommonConstructor(bool isClient)
        {
            // Only native creation runs under ConstructorMutex, and lock releases it even if
            // SoConverter_new or SetUnmanagedHandle throws. isClient reaches native code as 1 or
            // 0, and the handle is stored with true.
            lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
            {
                base.SetUnmanagedHandle(new IntPtr(Module1.SoConverter_new(isClient ? 1 : 0)), true);
            }
            // Since InitializeManagedFields is not virtual, this call runs SoConverter's empty
            // version even when CommonConstructor is reached from SoBaseLDMConverter.
            this.InitializeManagedFields();
            return;
        }

        /// <summary>
        /// Pointer-wrapping constructor without field initialization. ajvn runs if storing the
        /// handle throws.
        /// </summary>
        protected internal unsafe SoConverter(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoConverter* nativeObject = (global::SoConverter*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajvn();
                }
            }
            return;
        }

        /// <summary>
        /// SoBaseLDMConverter's constructors call this method when any step of their construction
        /// fails.
        /// </summary>
        public void akrx()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }

        /// <summary>
        /// Zero is the only success value and every other member is negative. The numbering skips
        /// -8 and jumps from -10 to -998.
        /// </summary>
        public enum ConverterErrors
        {
            CVT_NO_LDM_LICENSE = -999,
            CVT_NO_NODE = -998,
            CVT_NOT_INITIALIZED = -10,
            CVT_ABORTED = -9,
            CVT_CANT_READ_INPUT_FILE = -7,
            CVT_NOT_ENOUGH_DISK_SPACE = -6,
            CVT_CANT_CREATE_HEADER_FILE = -5,
            CVT_CANT_CREATE_DATA_FILE = -4,
            CVT_CANT_OPEN_INPUT_FILE = -3,
            CVT_FILE_EXT_UNKNOWN = -2,
            CVT_INPUT_PARAMS_PROBLEM = -1,
            CVT_NO_ERROR = 0
        }
    }
}

namespace CYNOVIA.Inventor.Fields
{
    /// <summary>
    /// Single-value field holding a box described by six 16-bit bounds.
    /// </summary>
    public class SoSFBox3s : CYNOVIA.Inventor.Fields.SoSField
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
            return;
        }

        /// <summary>
        /// Same reference gives false and exactly one null gives true. Otherwise the fields differ
        /// when Module1.ahda returns 1.
        /// </summary>
        public static unsafe bool operator !=(CYNOVIA.Inventor.Fields.SoSFBox3s dst, CYNOVIA.Inventor.Fields.SoSFBox3s otherField)
        {
            IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object)dst == (object)otherField)
            {
                return false;
            }

            if ((object)dst != null && (object)otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return Module1.ahda((global::SoSFBox3s*)handle.ToPointer(), (global::SoSFBox3s*)otherHandle.ToPointer()) == 1;
            }

            return true;
        }

        /// <summary>
        /// Same reference, including two nulls, gives true and one null gives false. Otherwise the
        /// fields are equal only when Module1.ahdc returns 1.
        /// </summary>
        public static unsafe bool operator ==(CYNOVIA.Inventor.Fields.SoSFBox3s dst, CYNOVIA.Inventor.Fields.SoSFBox3s otherField)
        {
            IntPtr otherHandle = SoNetBase.GetUnmanagedHandle(otherField);
            if ((object)dst == (object)otherField)
            {
                return true;
            }

            if ((object)dst != null && (object)otherField != null)
            {
                IntPtr handle = dst.m_HandleContainer.Handle;
                return Module1.ahdc((global::SoSFBox3s*)handle.ToPointer(), (global::SoSFBox3s*)otherHandle.ToPointer()) == 1;
            }

            return false;
        }

        /// <summary>
        /// Passes the bounds to ahdb in min-then-max order. Nothing here checks that each min is
        /// not above its max, and each value is limited to the Int16 range −32768 to 32767.
        /// </summary>
        public unsafe void SetValue(Int16 xmin, Int16 ymin, Int16 zmin, Int16 xmax, Int16 ymax, Int16 zmax)
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            Module1.ahdb((global::SoSFBox3s*)handle.ToPointer(), xmin, ymin, zmin, xmax, ymax, zmax);
            return;
        }

        /// <summary>
        /// ahcy yields the native box's address, and SbBox3s.marshall builds the returned SbBox3s
        /// from it.
        /// </summary>
        public unsafe SbBox3s GetValue()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            global::SbBox3s* nativeBox = Module1.ahcy((global::SoSFBox3s*)handle.ToPointer());
            IntPtr boxHandle = new IntPtr((void*)nativeBox);
            return SbBox3s.marshall(boxHandle);
        }

        protected internal SoSFBox3s(SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        /// <summary>
        /// Pointer-wrapping constructor, with ajvs as the cleanup call on failure.
        /// </summary>
        protected internal unsafe SoSFBox3s(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoSFBox3s* nativeObject = (global::SoSFBox3s*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajvs();
                }
            }
            return;
        }

        public void akry()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }
    }
}

namespace CYNOVIA.Inventor.Details
{
    /// <summary>
    /// Detail class whose only operation reads the part name.
    /// </summary>
    public class SoNodeKitDetail : CYNOVIA.Inventor.Details.SoDetail
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
            return;
        }

        /// <summary>
        /// Same string path as SoFontNameElement.Get: ager's char pointer goes through abwt, and
        /// the resulting null-terminated bytes are copied into a new managed string.
        /// </summary>
        public unsafe string GetPartName()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            sbyte* partName = Module1.ager((global::SoNodeKitDetail*)handle.ToPointer());
            sbyte* text = Module1.abwt(partName);
            return new String(text);
        }

        protected internal SoNodeKitDetail(SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        /// <summary>
        /// Pointer-wrapping constructor, with ajxr as the cleanup call on failure.
        /// </summary>
        protected internal unsafe SoNodeKitDetail(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoNodeKitDetail* nativeObject = (global::SoNodeKitDetail*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajxr();
                }
            }
            return;
        }

        public void akrz()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }
    }
}

namespace CYNOVIA.LDM.Converters
{
    /// <summary>
    /// Its public constructors create a new native converter through SoConverter.CommonConstructor.
    /// Every constructor here calls SoConverter.akrx when a step throws.
    /// </summary>
    public class SoBaseLDMConverter : CYNOVIA.LDM.Converters.SoConverter
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
            return;
        }

        protected internal SoBaseLDMConverter(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        /// <summary>
        /// Unlike SoConverter's wrapping constructor, this one calls InitializeManagedFields, which
        /// only chains to the empty base version.
        /// </summary>
        protected internal unsafe SoBaseLDMConverter(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoBaseLDMConverter* nativeObject = (global::SoBaseLDMConverter*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.akrx();
                }
            }
            return;
        }

        /// <summary>
        /// Creates a non-client converter, the same as calling the bool constructor with false.
        /// </summary>
        public SoBaseLDMConverter() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.CommonConstructor(false);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.akrx();
                }
            }
            return;
        }

        /// <summary>
        /// isClient is forwarded to CommonConstructor, which passes it to SoConverter_new as 1 or
        /// 0.
        /// </summary>
        public SoBaseLDMConverter(bool isClient) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.CommonConstructor(isClient);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.akrx();
                }
            }
            return;
        }

        public void aksa()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }
    }
}

namespace CYNOVIA.Inventor.Elements
{
    /// <summary>
    /// Static entry points that set and read shape hints on a state. Every enum reaches native code
    /// as a plain int.
    /// </summary>
    public class SoShapeHintsElement : CYNOVIA.Inventor.Elements.SoElement
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
            return;
        }

        /// <summary>
        /// Maps any nonzero result from afiq to true.
        /// </summary>
        public static unsafe bool IsVBOUsed(CYNOVIA.Inventor.Misc.SoState state)
        {
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            return Module1.afiq((global::SoState*)stateHandle.ToPointer()) != 0;
        }

        /// <summary>
        /// Each enum is cast to int, so the member values below are what native code receives. For
        /// example, COUNTERCLOCKWISE, SOLID and CONVEX arrive as 2, 1 and 1.
        /// </summary>
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, CYNOVIA.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, CYNOVIA.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType)
        {
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            Module1.afin((global::SoState*)stateHandle.ToPointer(), (int)vertexOrdering, (int)shapeType, (int)faceType);
            return;
        }

        /// <summary>
        /// true arrives as 1 and false as 0.
        /// </summary>
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, bool useVBO)
        {
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            Module1.afil((global::SoState*)stateHandle.ToPointer(), useVBO ? 1 : 0);
            return;
        }

        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType)
        {
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            Module1.afim((global::SoState*)stateHandle.ToPointer(), (int)windingType);
            return;
        }

        /// <summary>
        /// The node-taking overloads pass the node's native pointer next to the state and convert
        /// the remaining arguments like the state-only forms.
        /// </summary>
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, CYNOVIA.Inventor.Elements.SoShapeHintsElement.VertexOrderings vertexOrdering, CYNOVIA.Inventor.Elements.SoShapeHintsElement.ShapeTypes shapeType, CYNOVIA.Inventor.Elements.SoShapeHintsElement.FaceTypes faceType)
        {
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(p0_Argument);
            Module1.afij((global::SoState*)stateHandle.ToPointer(), (global::SoNode*)nodeHandle.ToPointer(), (int)vertexOrdering, (int)shapeType, (int)faceType);
            return;
        }

        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, bool useVBO)
        {
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(p0_Argument);
            Module1.afil((global::SoState*)stateHandle.ToPointer(), (global::SoNode*)nodeHandle.ToPointer(), useVBO ? 1 : 0);
            return;
        }

        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, CYNOVIA.Inventor.Elements.SoShapeHintsElement.WindingTypes windingType)
        {
            IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
            IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(p0_Argument);
            Module1.afik((global::SoState*)stateHandle.ToPointer(), (global::SoNode*)nodeHandle.ToPointer(), (int)windingType);
            return;
        }

        /// <summary>
        /// Casting the native int to the enum does no range check, so a value without a member is
        /// returned as is. The same holds for the other GetDefault methods below.
        /// </summary>
        public static SoShapeHintsElement.WindingTypes GetDefaultWindingType()
        {
            return (CYNOVIA.Inventor.Elements.SoShapeHintsElement.WindingTypes)(Module1.afiu());
        }

        /// <summary>
        /// Any nonzero default from afiv maps to true.
        /// </summary>
        public static bool GetDefaultVBOUsage()
        {
            return Module1.afiv() != 0;
        }

        public static SoShapeHintsElement.FaceTypes GetDefaultFaceType()
        {
            return (CYNOVIA.Inventor.Elements.SoShapeHintsElement.FaceTypes)(Module1.afit());
        }

        public static SoShapeHintsElement.VertexOrderings GetDefaultVertexOrdering()
        {
            return (CYNOVIA.Inventor.Elements.SoShapeHintsElement.VertexOrderings)(Module1.afir());
        }

        public static SoShapeHintsElement.ShapeTypes GetDefaultShapeType()
        {
            return (CYNOVIA.Inventor.Elements.SoShapeHintsElement.ShapeTypes)(Module1.afis());
        }

        protected internal SoShapeHintsElement(SoNetBase.ConstructorCommand c) : base(c)
        {
            return;
        }

        protected internal unsafe SoShapeHintsElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoShapeHintsElement* nativeObject = (global::SoShapeHintsElement*)obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(nativeObject);
                base.SetUnmanagedHandle(unmanagedHandle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.ajwj();
                }
            }
            return;
        }

        public void aksb()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
            return;
        }

        /// <summary>
        /// These numbers pass unchanged through the casts in Set and GetDefaultFaceType, so
        /// renumbering a member changes what crosses to and from native code.
        /// </summary>
        public enum FaceTypes
        {
            UNKNOWN_FACE_TYPE = 0,
            CONVEX = 1,
            FACE_TYPE_AS_IS = 2
        }

        public enum ShapeTypes
        {
            UNKNOWN_SHAPE_TYPE = 0,
            SOLID = 1,
            SHAPE_TYPE_AS_IS = 2
        }

        public enum VertexOrderings
        {
            UNKNOWN_ORDERING = 0,
            CLOCKWISE = 1,
            COUNTERCLOCKWISE = 2,
            ORDERING_AS_IS = 3
        }

        /// <summary>
        /// As with the other enums here, the values pass to native code unchanged through the (int)
        /// casts in the Set overloads that take a winding type.
        /// </summary>
        public enum WindingTypes
        {
            NO_WINDING_TYPE = 0,
            ODD_TYPE = 1,
            NON_ZERO_TYPE = 2,
            POSITIVE_TYPE = 3,
            NEGATIVE_TYPE = 4,
            ABS_GEQ_TWO_TYPE = 5
        }
    }
}
