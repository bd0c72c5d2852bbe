/*
 * Gives managed access to a native bevel-property state element. The static setters take a
 * traversal state and the node doing the setting, turn both into native pointers, and pass the new
 * angle, radius, absolute radius, tests value or VRML-output flag to native code. The instance
 * getters read those settings back from the element's own native handle. Native integer results
 * for the boolean queries become bool by comparing with zero, and bool arguments go out as 1 or 0.
 * The class adds no managed fields, so construction only sets the handle and runs the base field
 * setup.
 */
namespace CYNOVIA.Inventor.Elements {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;

    public unsafe class SoBevelPropertyElement : CYNOVIA.Inventor.Elements.SoReplacedElement {
        protected new void InitializeManagedFields() { 
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Unwraps state and node through GetUnmanagedHandle and hands the float across unchanged;
        /// nothing is stored on the managed side.
        /// </summary>
        public static unsafe void SetAngle( CYNOVIA.Inventor.Misc.SoState state,  CYNOVIA.Inventor.Nodes.SoNode node, float p0_Argument) {
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            System.IntPtr ptr80,ptr82;System.IntPtr ptr88 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state); ptr82 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node); Module1.aexi((global::SoState*)ptr88.ToPointer(),(global::SoNode*)ptr82.ToPointer(),p0_Argument);
        }
        public static unsafe void SetRadius( CYNOVIA.Inventor.Misc.SoState state,  CYNOVIA.Inventor.Nodes.SoNode node, float p0_Argument) {
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            System.IntPtr ptr80,ptr82;System.IntPtr ptr88 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state); ptr82 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node); Module1.aexj((global::SoState*)ptr88.ToPointer(),(global::SoNode*)ptr82.ToPointer(),p0_Argument);
        }
        /// <summary>
        /// Any nonzero native result counts as true, so a native value of 2 still gives true.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsOutputVRML() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; bool result; result = (Module1.aexh((global::SoBevelPropertyElement*)ptr80.ToPointer())!=0);return result; }
        public static unsafe void SetVRMLOutput( CYNOVIA.Inventor.Misc.SoState state,  CYNOVIA.Inventor.Nodes.SoNode node, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p0_Argument) {
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            // The managed bool is flattened to 1 for true and 0 for false before it crosses to
            // native code.
            int p02;System.IntPtr ptr82,ptr84;System.IntPtr ptr88 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state); ptr84 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node); p02 = p0_Argument ? 1 : 0; Module1.aexm((global::SoState*)ptr88.ToPointer(),(global::SoNode*)ptr84.ToPointer(),p02);
        }
        public static unsafe void SetAbsoluteRadius( CYNOVIA.Inventor.Misc.SoState state,  CYNOVIA.Inventor.Nodes.SoNode node, float p0_Argument) {
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            System.IntPtr ptr80,ptr82;System.IntPtr ptr88 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state); ptr82 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node); Module1.aexk((global::SoState*)ptr88.ToPointer(),(global::SoNode*)ptr82.ToPointer(),p0_Argument);
        }
        /// <summary>
        /// The int passes straight through with no check here, so its meaning is set entirely by
        /// the native side.
        /// </summary>
        public static unsafe void SetTests( CYNOVIA.Inventor.Misc.SoState state,  CYNOVIA.Inventor.Nodes.SoNode node, int p0_Argument) {
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            System.IntPtr ptr80,ptr82;System.IntPtr ptr88 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state); ptr82 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node); Module1.aexl((global::SoState*)ptr88.ToPointer(),(global::SoNode*)ptr82.ToPointer(),p0_Argument);
        }
        public float GetRadius() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; float result; result = Module1.aexa((global::SoBevelPropertyElement*)ptr80.ToPointer());return result; }
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsAbsoluteRadius() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; bool result; result = (Module1.aexb((global::SoBevelPropertyElement*)ptr80.ToPointer())!=0);return result; }
        public float GetAngle() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; float result; result = Module1.aewz((global::SoBevelPropertyElement*)ptr80.ToPointer());return result; }
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsEnabled() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; bool result; result = (Module1.aexc((global::SoBevelPropertyElement*)ptr80.ToPointer())!=0);return result; }
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsOrderingTestEnabled() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; bool result; result = (Module1.aexf((global::SoBevelPropertyElement*)ptr80.ToPointer())!=0);return result; }
        /// <summary>
        /// Returns the native int as it is, unlike the boolean getters, which compare with zero.
        /// </summary>
        public int GetTestsToDoBeforeBevel() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; return Module1.aexg((global::SoBevelPropertyElement*)ptr80.ToPointer()); }
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsCoplanarTestEnabled() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; bool result; result = (Module1.aexd((global::SoBevelPropertyElement*)ptr80.ToPointer())!=0);return result; }
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsDuplicateTestEnabled() { System.IntPtr ptr80 = this.m_HandleContainer.Handle; bool result; result = (Module1.aexe((global::SoBevelPropertyElement*)ptr80.ToPointer())!=0);return result; }

        protected internal SoBevelPropertyElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) {
        }
        /// <summary>
        /// Adopts an existing native element. DontCreateInstance keeps the base from making one,
        /// and the pointer becomes the handle. The base field setup then runs directly, because
        /// this class's own setup only forwards to it.
        /// </summary>
        protected internal SoBevelPropertyElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool fullyConstructed = false;
            try {
                System.IntPtr h;
                global::SoBevelPropertyElement* ptr96 = (global::SoBevelPropertyElement*) obj.ToPointer(); h = new System.IntPtr(ptr96);
                this.SetUnmanagedHandle(h, false);
                base.InitializeManagedFields();
                fullyConstructed = true;
            } finally {
                // If SetUnmanagedHandle or the field setup throws, fullyConstructed is still
                // false, so akbj runs before the exception leaves the constructor.
                if(!fullyConstructed)
                    this.akbj();
            }
        }
        /// <summary>
        /// Finalization is suppressed before FinalizeFailedConstruction runs, so the garbage
        /// collector does not call the finalizer again afterwards.
        /// </summary>
        public void DestroySoBevelPropertyElement() {
          System.GC.SuppressFinalize(this);
          this.FinalizeFailedConstruction();
        }
    }
}
