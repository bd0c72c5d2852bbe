/*
 * Exposes a native cone shape to managed code. Three field wrappers (parts, bottomRadius, height)
 * sit over native memory at fixed byte offsets from the object's handle. AddPart, RemovePart and
 * HasPart forward a PartType value as an int to the native object. The pointer-attaching
 * constructor stores the handle and then calls the overridden InitializeManagedFields, which
 * builds the three wrappers before the base fields.
 */
namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;
    using System.Runtime.InteropServices;

    // Summary:
    //     A simple cone lying along the y axis.
    //
    // Description:
    //     For details, please look at the Open Inventor C++ references on SoCone.
    public class SoCone : SoShape {
        /// <summary>
        /// ALL is SIDES | BOTTOM (1 | 2 = 3), so a mask holding 3 names both parts.
        /// </summary>
        public enum PartType : int {
            ALL = 3,
            SIDES = 1,
            BOTTOM = 2,
        }

        public SoSFBitMask parts;

        public SoSFFloat bottomRadius;

        public SoSFFloat height;

        /// <summary>
        /// Each wrapper wraps handle + offset (228, 280 and 316), so it is only valid once
        /// SetUnmanagedHandle has run, and these offsets must match the native object's layout.
        /// Base fields are set up last.
        /// </summary>
        protected unsafe override void InitializeManagedFields() {
            IntPtr pheight;
            IntPtr pbottomRadius;
            IntPtr pparts;
            {
                byte* tempThis = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pparts = (IntPtr) (tempThis + 228);
            }
            this.parts = new SoSFBitMask(pparts, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_1 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pbottomRadius = (IntPtr) (tempThis_1 + 280);
            }
            this.bottomRadius = new SoSFFloat(pbottomRadius, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_2 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pheight = (IntPtr) (tempThis_2 + 316);
            }
            this.height = new SoSFFloat(pheight, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes (int)part unchanged, e.g. SoCone.PartType.ALL sends 3.
        /// </summary>
        public unsafe void RemovePart(SoCone.PartType part) {
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoCone* cpp_this;
            cpp_this = ((global::SoCone*) p_handle_private.ToPointer());
            Module1.ahnd(cpp_this, ((int) (part)));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasPart(SoCone.PartType part) {
            bool retvalue;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoCone* cpp_this;
            cpp_this = ((global::SoCone*) p_handle_private.ToPointer());
            int tempResult;
            // Any nonzero native result means true; only zero means false.
            if (Module1.ahne(cpp_this, ((int) (part))) == 0) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            retvalue = (tempResult != 0);
            return retvalue;
        }

        public unsafe void AddPart(SoCone.PartType part) {
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoCone* cpp_this;
            cpp_this = ((global::SoCone*) p_handle_private.ToPointer());
            Module1.ahnc(cpp_this, ((int) (part)));
        }

        protected internal SoCone(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe SoCone(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoCone* pcpp = (global::SoCone*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                this.SetUnmanagedHandle(pcreated, false);
                // Calls the override, not base, so parts, bottomRadius and height are created
                // here. A throw leaves __DestructorCalled false and runs base.__dtor().
                this.InitializeManagedFields();
                __DestructorCalled = true;
            }
            finally {
                if (!__DestructorCalled) {
                    base.__dtor();
                }
            }
        }

        public virtual void __dtor() {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
