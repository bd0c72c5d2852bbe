/*
 * Wraps a native timer sensor. GetBaseTime and GetInterval each read the native object through the
 * stored handle and convert the returned SbTime pointer to a managed SbTime with SbTime.marshall.
 * Its constructors either pass a command to the base or attach an existing native pointer, calling
 * base.__dtor() if that attachment throws.
 */
namespace CYNOVIA.Inventor.Sensors {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;

    public class SoTimerSensor : SoTimerQueueSensor {

        protected override void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Needs a handle already set by a constructor. Module1.agdw receives the native sensor
        /// pointer, and its SbTime pointer result becomes the return value.
        /// </summary>
        public unsafe SbTime GetBaseTime() {
            global::SbTime* tempResult;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTimerSensor* cpp_this;
            cpp_this = ((global::SoTimerSensor*) p_handle_private.ToPointer());
            tempResult = Module1.agdw(cpp_this);
            IntPtr pretval = (IntPtr) tempResult;
            return SbTime.marshall(pretval);
        }

        /// <summary>
        /// Same path as GetBaseTime, but through Module1.agdx.
        /// </summary>
        public unsafe SbTime GetInterval() {
            global::SbTime* tempResult;
            IntPtr p_handle_private = this.m_HandleContainer.Handle;
            global::SoTimerSensor* cpp_this;
            cpp_this = ((global::SoTimerSensor*) p_handle_private.ToPointer());
            tempResult = Module1.agdx(cpp_this);
            IntPtr pretval = (IntPtr) tempResult;
            return SbTime.marshall(pretval);
        }

        protected internal SoTimerSensor(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe SoTimerSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoTimerSensor* pcpp = (global::SoTimerSensor*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                // Set before base.InitializeManagedFields, which works from the handle.
                this.SetUnmanagedHandle(pcreated, false);
                base.InitializeManagedFields();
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
