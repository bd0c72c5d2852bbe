/*
 * Wraps a native counter engine and exposes its inputs and outputs as managed field objects.
 * InitializeManagedFields builds each public field as a wrapper at a fixed byte offset inside the
 * native engine, so these offsets must match the native layout exactly. The IntPtr constructor
 * sets the native handle first and only then builds the wrappers, because every wrapper address is
 * computed from that handle.
 */
namespace CYNOVIA.Inventor.Engines
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using System;

    public class SoTimeCounter : SoEngine
    {
        public SoSFShort min;
        public SoSFShort max;
        public SoSFShort step;
        public SoSFBool on;
        public SoSFFloat frequency;
        public SoMFFloat duty;
        public SoSFTime timeIn;
        public SoSFTrigger syncIn;
        public SoSFShort reset;
        public SoEngineOutput output;
        public SoEngineOutput syncOut;

        /// <summary>
        /// Each address is the native handle plus a byte offset. For example, min is at 0x54 (84)
        /// and max at 120 (0x78), 36 bytes apart, the same spacing used up to frequency. Between
        /// duty at 0x108 and timeIn at 0x144 the gap is 60 bytes. The method is declared with new
        /// rather than override, so it runs only when called on this type, as the IntPtr
        /// constructor does.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            min = new SoSFShort(new IntPtr((void*) (((byte*) handle.ToPointer()) + 0x54)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr2 = base.m_HandleContainer.Handle;
            max = new SoSFShort(new IntPtr((void*) (((byte*) ptr2.ToPointer()) + 120)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr3 = base.m_HandleContainer.Handle;
            step = new SoSFShort(new IntPtr((void*) (((byte*) ptr3.ToPointer()) + 0x9c)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr4 = base.m_HandleContainer.Handle;
            on = new SoSFBool(new IntPtr((void*) (((byte*) ptr4.ToPointer()) + 0xc0)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr5 = base.m_HandleContainer.Handle;
            frequency = new SoSFFloat(new IntPtr((void*) (((byte*) ptr5.ToPointer()) + 0xe4)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr6 = base.m_HandleContainer.Handle;
            duty = new SoMFFloat(new IntPtr((void*) (((byte*) ptr6.ToPointer()) + 0x108)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr7 = base.m_HandleContainer.Handle;
            timeIn = new SoSFTime(new IntPtr((void*) (((byte*) ptr7.ToPointer()) + 0x144)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr8 = base.m_HandleContainer.Handle;
            syncIn = new SoSFTrigger(new IntPtr((void*) (((byte*) ptr8.ToPointer()) + 0x16c)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr9 = base.m_HandleContainer.Handle;
            reset = new SoSFShort(new IntPtr((void*) (((byte*) ptr9.ToPointer()) + 0x18c)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr10 = base.m_HandleContainer.Handle;
            output = new SoEngineOutput(new IntPtr((void*) (((byte*) ptr10.ToPointer()) + 0x1b0)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr11 = base.m_HandleContainer.Handle;
            syncOut = new SoEngineOutput(new IntPtr((void*) (((byte*) ptr11.ToPointer()) + 0x1d8)), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class sets up its own fields after this type's eleven wrappers exist.
            base.InitializeManagedFields();
        }

        protected internal SoTimeCounter(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Sets the native handle with SetUnmanagedHandle(handle, false) before building the field
        /// wrappers. A throw from any wrapper constructor leaves flag false and disposes the
        /// object.
        /// </summary>
        protected internal unsafe SoTimeCounter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoTimeCounter* wwptr = (global::SoTimeCounter*) obj.ToPointer();
                IntPtr handle = new IntPtr((void*) wwptr);
                base.SetUnmanagedHandle(handle, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Only removes this wrapper from the finalization queue through GC.SuppressFinalize. It
        /// disposes nothing itself.
        /// </summary>
        public void SuppressFinalization()
        {
            GC.SuppressFinalize(this);
        }
    }
}
