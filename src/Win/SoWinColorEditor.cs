/*
 * Wraps a native Windows color editor component. Slider, update-frequency, WYSIWYG and attach
 * settings go to Module1 functions on the native pointer, while the always-on-top flag is read
 * straight from native memory. Color-change notification is handled in managed code: plain
 * EditorCB callbacks are combined into one multicast delegate, and callbacks with user data are
 * kept in a Hashtable keyed by the delegate. The internal InvokeColorChangedCallback fans a color
 * out to both groups. Every constructor runs ExtraConstructor, which creates that Hashtable before
 * any callback can be added.
 */
namespace CYNOVIA.Inventor.Win
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class SoWinColorEditor : SoWinComponent
    {
        /// <summary>
        /// Multicast delegate of all registered EditorCB callbacks. It is null when none are
        /// registered.
        /// </summary>
        public EditorCB editorCB;
        protected GCHandle m_weakReference;
        /// <summary>
        /// Maps each EditorUserDataCB to the record holding it and its user data.
        /// </summary>
        protected Hashtable m_colorCBWithUserData;

        /// <summary>
        /// Resets editorCB and replaces the table, so calling it again would drop every registered
        /// callback.
        /// </summary>
        private void ExtraConstructor()
        {
            this.editorCB = null;
            this.m_colorCBWithUserData = new Hashtable();
        }

        protected new void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The enum is passed as its int value: CONTINUOUS is 0 and AFTER_ACCEPT is 1.
        /// </summary>
        public unsafe void SetUpdateFrequency(UpdateFrequencies freq)
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            Module1.aiij((global::SoWinColorEditor*) handle.ToPointer(), (int) freq);
        }

        /// <summary>
        /// Casts the native int back without validation, so an unexpected value such as 2 comes
        /// through as an undefined enum value.
        /// </summary>
        public unsafe UpdateFrequencies GetUpdateFrequency()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return (UpdateFrequencies) Module1.aiic((global::SoWinColorEditor*) handle.ToPointer());
        }

        public unsafe Sliders GetCurrentSliders()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return (Sliders) Module1.aiib((global::SoWinColorEditor*) handle.ToPointer());
        }

        public unsafe void SetCurrentSliders(Sliders whichSliders)
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            Module1.aiii((global::SoWinColorEditor*) handle.ToPointer(), (int) whichSliders);
        }

        /// <summary>
        /// Any nonzero native result counts as true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsWYSIWYG()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return (Module1.aiia((global::SoWinColorEditor*) handle.ToPointer()) != 0);
        }

        /// <summary>
        /// Reads and writes an int at byte offset 220 of the native object directly, not through a
        /// Module1 call. Reading treats any nonzero value as true, and setting writes exactly 1 or
        /// 0.
        /// </summary>
        public unsafe bool AlwaysOnTop
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                IntPtr handle = base.m_HandleContainer.Handle;
                return (*((int*) (((byte*) handle.ToPointer()) + 220)) != 0);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                IntPtr handle = base.m_HandleContainer.Handle;
                *((int*) (((byte*) handle.ToPointer()) + 220)) = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Skips CommonConstructor and runs only ExtraConstructor, disposing the object if that
        /// throws.
        /// </summary>
        protected internal SoWinColorEditor(SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                this.ExtraConstructor();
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
        /// Passes parent, a null name and true to CommonConstructor, then runs ExtraConstructor. If
        /// either throws, the finally block disposes the object.
        /// </summary>
        public SoWinColorEditor(Control parent) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.CommonConstructor(parent, null, true);
                this.ExtraConstructor();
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
        /// Same sequence with both parent and name null.
        /// </summary>
        public SoWinColorEditor() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.CommonConstructor(null, null, true);
                this.ExtraConstructor();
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

        public SoWinColorEditor(Control parent, string name) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                base.CommonConstructor(parent, name, true);
                this.ExtraConstructor();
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
        /// Converts the bool to 1 or 0 for the native call.
        /// </summary>
        public unsafe void SetWYSIWYG([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            int num = trueOrFalse ? 1 : 0;
            IntPtr handle = base.m_HandleContainer.Handle;
            Module1.aiih((global::SoWinColorEditor*) handle.ToPointer(), num);
        }

        public unsafe void Attach(SoSFColor color, SoBase node)
        {
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(color);
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(node);
            IntPtr handle = base.m_HandleContainer.Handle;
            Module1.aiie((global::SoWinColorEditor*) handle.ToPointer(), (global::SoSFColor*) unmanagedHandle.ToPointer(), (global::SoBase*) ptr2.ToPointer());
        }

        /// <summary>
        /// The multiple-value overloads also pass index with the field. The single-value overload
        /// passes none.
        /// </summary>
        public unsafe void Attach(SoMFUInt32 color, int index, SoBase node)
        {
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(color);
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(node);
            IntPtr handle = base.m_HandleContainer.Handle;
            Module1.aiie((global::SoWinColorEditor*) handle.ToPointer(), (global::SoMFUInt32*) unmanagedHandle.ToPointer(), index, (global::SoBase*) ptr2.ToPointer());
        }

        public unsafe void Attach(SoMFColor color, int index, SoBase node)
        {
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(color);
            IntPtr ptr2 = SoNetBase.GetUnmanagedHandle(node);
            IntPtr handle = base.m_HandleContainer.Handle;
            Module1.aiie((global::SoWinColorEditor*) handle.ToPointer(), (global::SoMFColor*) unmanagedHandle.ToPointer(), index, (global::SoBase*) ptr2.ToPointer());
        }

        public unsafe void Detach()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            Module1.aiif((global::SoWinColorEditor*) handle.ToPointer());
        }

        public unsafe CYNOVIA.Inventor.SbColor GetColor()
        {
            global::SbColor* wwptr;
            IntPtr handle = base.m_HandleContainer.Handle;
            wwptr = Module1.aihz((global::SoWinColorEditor*) handle.ToPointer());
            IntPtr handle2 = new IntPtr((void*) wwptr);
            return SbColor.marshall(handle2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAttached()
        {
            IntPtr handle = base.m_HandleContainer.Handle;
            return (Module1.aihy((global::SoWinColorEditor*) handle.ToPointer()) != 0);
        }

        /// <summary>
        /// The Hashtable key is the delegate itself, and delegates to the same method and target
        /// compare equal. Adding the same callback twice therefore throws ArgumentException, even
        /// with different userData.
        /// </summary>
        public void AddColorChangedCallback(EditorUserDataCB cb, object userData)
        {
            ColorChangedUserDataCBData data = new ColorChangedUserDataCBData();
            data.cb = cb;
            data.userData = userData;
            this.m_colorCBWithUserData.Add(cb, data);
        }

        /// <summary>
        /// Delegate.Combine keeps duplicates, so a callback added twice runs twice per color
        /// change.
        /// </summary>
        public void AddColorChangedCallback(EditorCB cb)
        {
            this.editorCB = (EditorCB) Delegate.Combine(this.editorCB, cb);
        }

        /// <summary>
        /// Removing an unregistered callback does nothing, because Hashtable.Remove ignores missing
        /// keys.
        /// </summary>
        public void RemoveColorChangedCallback(EditorUserDataCB cb)
        {
            this.m_colorCBWithUserData.Remove(cb);
        }

        /// <summary>
        /// Delegate.Remove drops only the last matching entry. Removing the final callback leaves
        /// editorCB null.
        /// </summary>
        public void RemoveColorChangedCallback(EditorCB cb)
        {
            this.editorCB = (EditorCB) Delegate.Remove(this.editorCB, cb);
        }

        /// <summary>
        /// Plain callbacks run first through a local copy of editorCB. Each user-data callback then
        /// runs in Hashtable order, which need not match the order of adding. Adding or removing a
        /// user-data callback from inside one makes MoveNext throw InvalidOperationException.
        /// </summary>
        internal void InvokeColorChangedCallback(CYNOVIA.Inventor.SbColor color)
        {
            EditorCB editorCB = this.editorCB;
            if (editorCB != null)
            {
                editorCB(color);
            }
            IEnumerator enumerator = this.m_colorCBWithUserData.Values.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    EditorUserDataCB cb = ((ColorChangedUserDataCBData) enumerator.Current).cb;
                    cb(color, ((ColorChangedUserDataCBData) enumerator.Current).userData);
                }
                while (enumerator.MoveNext());
            }
        }

        public void SuppressFinalization()
        {
            GC.SuppressFinalize(this);
        }

        public delegate void EditorCB(CYNOVIA.Inventor.SbColor color);

        public delegate void EditorUserDataCB(CYNOVIA.Inventor.SbColor color, object userData);

        /// <summary>
        /// Pairs a user-data callback with the object passed back to it on every color change.
        /// </summary>
        protected class ColorChangedUserDataCBData
        {
            public SoWinColorEditor.EditorUserDataCB cb;
            public object userData;
        }

        /// <summary>
        /// Values cross to and from native code as these ints, so the numbers must stay as listed.
        /// </summary>
        public enum Sliders
        {
            NONE = 0,
            INTENSITY = 1,
            RGB = 2,
            HSV = 3,
            RGB_V = 4,
            RGB_HSV = 5
        }

        public enum UpdateFrequencies
        {
            CONTINUOUS,
            AFTER_ACCEPT
        }
    }
}
