namespace CYNOVIA.Inventor.Elements {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;
    using System.Runtime.InteropServices;

    // Summary:
    //     Texture coordinate element.
    //
    // Description:
    //     This element stores the current texture coordinates and generation function.
    public class SoTextureCoordinateElement : SoReplacedTextureElement {
        /// <summary>
        /// Values arrive from the native side through a plain cast, so EXPLICIT is 1 and FUNCTION
        /// is 2. Any other native value becomes an unnamed CoordTypes value rather than an error.
        /// </summary>
        public enum CoordTypes : int {
            FUNCTION = 2,
            EXPLICIT = 1,
        }

        /// <summary>
        /// Adds no managed fields of its own and only forwards to the base class.
        /// </summary>
        protected override void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Same as the overload below with unit 0. The handle of state is passed to the native call
        /// as a raw pointer.
        /// </summary>
        public static unsafe SoTextureCoordinateElement.CoordTypes GetType(SoState state) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            IntPtr pstate = SoNetBase.GetUnmanagedHandle(state);
            return ((SoTextureCoordinateElement.CoordTypes) (Module1.aflj(((global::SoState*) pstate.ToPointer()), 0)));
        }

        /// <summary>
        /// unit is not range-checked here, so any int reaches the native call as is.
        /// </summary>
        public static unsafe SoTextureCoordinateElement.CoordTypes GetType(SoState state, 
                int unit) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            IntPtr pstate = SoNetBase.GetUnmanagedHandle(state);
            return ((SoTextureCoordinateElement.CoordTypes) (Module1.aflj(((global::SoState*) pstate.ToPointer()), unit)));
        }

        // Summary:
        //     Get texture coordinate for the given point and normal with unit 0. Will
        //     always return a 4D texture coordinate, even if the actual coordinates are 2D.
        public SbVec4f Get([In] SbVec3f point, [In] SbVec3f normal) {
            // Every unit-less overload in this class means unit 0.
            return Get(point, normal, 0);
        }

        // Summary:
        //     Get texture coordinate for the given point and normal and unit.
        public unsafe SbVec4f Get([In] SbVec3f point, [In] SbVec3f normal, int unit) {
            // The native element is reached through this wrapper's handle, so the wrapper must
            // still refer to a live native element.
            global::SoTextureCoordinateElement* cpp_this = ((global::SoTextureCoordinateElement*) this.m_HandleContainer.Handle.ToPointer());
            // point and normal are by-value parameters, so taking their addresses needs no pinning
            // and leaves the caller's vectors untouched.
            global::SbVec4f* tempResult = Module1.SoTextureCoordinateElement_get(cpp_this, (global::SbVec3f*) &point, (global::SbVec3f*) &normal, unit);
            // The native result pointer is turned into a managed SbVec4f here.
            return SbVec4f.marshall((IntPtr) tempResult);
        }

        // Summary:
        //     2D explicit texture coordinates, sent even if unchanged when forceSending is set.
        public static unsafe void Set2(SoState state, SoNode node, SbVec2f[] coords, [MarshalAs(UnmanagedType.U1)] bool forceSending) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            IntPtr pstate = SoNetBase.GetUnmanagedHandle(state);
            IntPtr pnode = SoNetBase.GetUnmanagedHandle(node);
            // coords must not be null, because coords.Length is read. For an empty array, fixed
            // yields a null pointer, so the native side gets a count of 0 with a null address. The
            // array is pinned only while the call runs.
            fixed (SbVec2f* pcoords = coords) {
                // The count is the array length, for example 3 for three coordinates. forceSending
                // becomes 1 or 0 for the native int flag.
                Module1.SoTextureCoordinateElement_set2(((global::SoState*) pstate.ToPointer()), ((global::SoNode*) pnode.ToPointer()), coords.Length, (global::SbVec2f*) pcoords, forceSending ? 1 : 0);
            }
        }

        // Summary:
        //     4D explicit texture coordinates, sent even if unchanged when forceSending is set.
        public static unsafe void Set4(SoState state, SoNode node, SbVec4f[] coords, [MarshalAs(UnmanagedType.U1)] bool forceSending) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            IntPtr pstate = SoNetBase.GetUnmanagedHandle(state);
            IntPtr pnode = SoNetBase.GetUnmanagedHandle(node);
            // Same rules as Set2: null coords throws on coords.Length, and an empty array passes
            // count 0 with a null pointer.
            fixed (SbVec4f* pcoords = coords) {
                Module1.SoTextureCoordinateElement_set4(((global::SoState*) pstate.ToPointer()), ((global::SoNode*) pnode.ToPointer()), coords.Length, (global::SbVec4f*) pcoords, forceSending ? 1 : 0);
            }
        }

        // Summary:
        //     Returns the number of texture indices per unit.
        public unsafe int GetNum(int unit) {
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            // unit is passed through unchecked.
            return Module1.aflm(cpp_this, unit);
        }

        // Summary:
        //     Returns the number of texture indices. Will return the number of indices
        //     for unit 0.
        public unsafe int GetNum() {
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            return Module1.aflm(cpp_this, 0);
        }

        // Summary:
        //     2D explicit texture coordinates.
        public static void Set2(SoState state, SoNode node, SbVec2f[] coords) {
            // Equivalent to the four-argument Set2 with forceSending false.
            Set2(state, node, coords, false);
        }

        // Summary:
        //     4D explicit texture coordinates.
        public static void Set4(SoState state, SoNode node, SbVec4f[] coords) {
            // Equivalent to the four-argument Set4 with forceSending false.
            Set4(state, node, coords, false);
        }

        // Summary:
        //     Returns the ith set of texture coordinates given unit. Will always return
        //     a 4D texture coordinate, even if the actual coordinates are 2D.
        public unsafe SbVec4f Get4(int index, int unit) {
            global::SbVec4f* tempResult;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            // index is not checked against GetNum(unit) here, so callers should stay below that
            // count.
            tempResult = Module1.aflq(cpp_this, index, unit);
            IntPtr pretval = (IntPtr) tempResult;
            return SbVec4f.marshall(pretval);
        }

        // Summary:
        //     Returns the ith set of texture coordinates for unit 0. Will always return
        //     a 4D texture coordinate, even if the actual coordinates are 2D.
        public unsafe SbVec4f Get4(int index) {
            global::SbVec4f* tempResult;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            tempResult = Module1.aflq(cpp_this, index, 0);
            IntPtr pretval = (IntPtr) tempResult;
            return SbVec4f.marshall(pretval);
        }

        // Summary:
        //     Returns TRUE if the texture coordinates are 2D for the given texture unit.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Is2D(int unit) {
            bool retvalue;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            int tempResult;
            // Any nonzero native result counts as 2D.
            if (Module1.afln(cpp_this, unit) == 0) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            retvalue = (tempResult != 0);
            return retvalue;
        }

        // Summary:
        //     Returns TRUE if the texture coordinates are 2D
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Is2D() {
            bool retvalue;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            int tempResult;
            if (Module1.afln(cpp_this, 0) == 0) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            retvalue = (tempResult != 0);
            return retvalue;
        }

        // Summary:
        //     Returns whether or not texture coordinates are being sent every time there
        //     is texture coordinate usage for the given texture unit.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsForceSending(int unit) {
            bool retvalue;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            int tempResult;
            // Any nonzero native result counts as force sending.
            if (Module1.aflo(cpp_this, unit) == 0) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            retvalue = (tempResult != 0);
            return retvalue;
        }

        // Summary:
        //     Returns whether or not texture coordinates are being sent every time there
        //     is texture coordinate usage.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsForceSending() {
            bool retvalue;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            int tempResult;
            if (Module1.aflo(cpp_this, 0) == 0) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            retvalue = (tempResult != 0);
            return retvalue;
        }

        // Summary:
        //     Returns the ith set of 2D texture coordinates given unit. Will always
        //     return a 2D texture coordinate.
        public unsafe SbVec2f Get2(int index, int unit) {
            global::SbVec2f* tempResult;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            // index and unit are passed unchecked, as in Get4.
            tempResult = Module1.aflp(cpp_this, index, unit);
            IntPtr pretval = (IntPtr) tempResult;
            return SbVec2f.marshall(pretval);
        }

        // Summary:
        //     Returns the ith set of 2D texture coordinates for unit 0. Will always
        //     return a 2D texture coordinate.
        public unsafe SbVec2f Get2(int index) {
            global::SbVec2f* tempResult;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTextureCoordinateElement* cpp_this;
            cpp_this = ((global::SoTextureCoordinateElement*) p_handle_private.ToPointer());
            tempResult = Module1.aflp(cpp_this, index, 0);
            IntPtr pretval = (IntPtr) tempResult;
            return SbVec2f.marshall(pretval);
        }

        // Summary:
        //     Revert to default function mode
        public static unsafe void SetDefault(SoState state, SoNode node) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            IntPtr pstate = SoNetBase.GetUnmanagedHandle(state);
            IntPtr pnode = SoNetBase.GetUnmanagedHandle(node);
            // Takes no coordinates, unlike Set2 and Set4.
            Module1.aflg(((global::SoState*) pstate.ToPointer()), ((global::SoNode*) pnode.ToPointer()));
        }

        protected internal SoTextureCoordinateElement(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        /// <summary>
        /// Wraps an existing native element at obj instead of creating a new one.
        /// </summary>
        protected internal unsafe SoTextureCoordinateElement(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoTextureCoordinateElement* pcpp = (global::SoTextureCoordinateElement*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                // The handle must be set before field initialization, because that step reads the
                // handle.
                this.SetUnmanagedHandle(pcreated, false);
                // This calls the base version directly, so anything added to this class's override
                // is not run by this constructor.
                base.InitializeManagedFields();
                // Set only after every step succeeded. If a step throws, the flag stays false and
                // the finally block runs base.__dtor().
                __DestructorCalled = true;
            }
            finally {
                if (!__DestructorCalled) {
                    base.__dtor();
                }
            }
        }

        public virtual void __dtor() {
            // GC.SuppressFinalize keeps the finalizer from running for this instance after this
            // call.
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
