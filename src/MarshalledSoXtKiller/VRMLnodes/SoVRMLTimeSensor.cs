/*
 * Exposes a native VRML time sensor to managed code through seven field wrappers, each placed over
 * native memory at a fixed byte offset from the object's handle. Two static calls switch and query
 * event handling as a 0/1 flag. The pointer-attaching constructor stores the handle and then runs
 * the overridden InitializeManagedFields, which builds all seven wrappers before the base fields.
 * If anything throws, base.__dtor() is called.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Sensors;
    using System;
    using System.Runtime.InteropServices;

    public class SoVRMLTimeSensor : SoVRMLInterpolator {
        /// <summary>
        /// Like the other six public fields, this is a wrapper over native memory. It stays null
        /// until InitializeManagedFields has run.
        /// </summary>
        public SoSFTime cycleInterval;

        public SoSFBool enabled;

        public SoSFBool loop;

        public SoSFTime pauseTime;

        public SoSFTime resumeTime;

        public SoSFTime startTime;

        public SoSFTime stopTime;

        /// <summary>
        /// Offsets rise from 252 to 484 (252, 292, 328, 364, 404, 444, 484). Each step after an
        /// SoSFTime field is 40 bytes and each step after an SoSFBool is 36. Inserting or
        /// reordering a field therefore means recomputing every later offset to match the native
        /// layout.
        /// </summary>
        protected unsafe override void InitializeManagedFields() {
            IntPtr pstopTime;
            IntPtr pstartTime;
            IntPtr presumeTime;
            IntPtr ppauseTime;
            IntPtr ploop;
            IntPtr penabled;
            IntPtr pcycleInterval;
            {
                byte* tempThis = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pcycleInterval = (IntPtr) (tempThis + 252);
            }
            this.cycleInterval = new SoSFTime(pcycleInterval, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_1 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                penabled = (IntPtr) (tempThis_1 + 292);
            }
            this.enabled = new SoSFBool(penabled, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_2 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                ploop = (IntPtr) (tempThis_2 + 328);
            }
            this.loop = new SoSFBool(ploop, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_3 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                ppauseTime = (IntPtr) (tempThis_3 + 364);
            }
            this.pauseTime = new SoSFTime(ppauseTime, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_4 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                presumeTime = (IntPtr) (tempThis_4 + 404);
            }
            this.resumeTime = new SoSFTime(presumeTime, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_5 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pstartTime = (IntPtr) (tempThis_5 + 444);
            }
            this.startTime = new SoSFTime(pstartTime, SoNetBase.ConstructorCommand.CreateFromInstance);
            {
                byte* tempThis_6 = (byte*) this.m_HandleContainer.Handle.ToPointer();
                pstopTime = (IntPtr) (tempThis_6 + 484);
            }
            this.stopTime = new SoSFTime(pstopTime, SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields come after this class's own wrappers.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// true is sent as 1 and false as 0 to Module1.afwe. Being static, it takes no instance and
        /// needs no handle.
        /// </summary>
        public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag) {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            int tempResult;
            if (!OnOffFlag) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            Module1.afwe(tempResult);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsEventsEnabled() {
            SoMutex __ctorlock = SoNetBase.ConstructorMutex;
            int tempResult;
            // Only a zero native result reads as false; any other value reads as true.
            if (Module1.afwf() == 0) {
                tempResult = 0;
            }
            else {
                tempResult = 1;
            }
            bool retvalue = (tempResult != 0);
            return retvalue;
        }

        protected internal SoVRMLTimeSensor(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe SoVRMLTimeSensor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool __DestructorCalled = false;
            try {
                global::SoVRMLTimeSensor* pcpp = (global::SoVRMLTimeSensor*) obj.ToPointer();
                IntPtr pcreated = (IntPtr) pcpp;
                this.SetUnmanagedHandle(pcreated, false);
                // The override is called so that all seven wrappers exist once construction
                // succeeds. The handle set on the line above is what the offsets are added to.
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
