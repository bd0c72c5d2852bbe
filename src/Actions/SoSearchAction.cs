/*
 * Wraps a native search action. Each public method reads the native pointer from m_HandleContainer
 * and forwards to a NativeMethods call, so the managed object keeps none of the search settings
 * itself. Setters choose the target node or type, the kind of target to find, the interest and
 * whether to search all. Getters read those settings back, and GetPaths copies out the found paths
 * into a managed list. One constructor leaves creation to the base; the other adopts an existing
 * native pointer.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Framework;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Nodes;
    public partial class SoSearchAction : SoAction
    {
        /// <summary>
        /// The values are distinct powers of two, so they combine with bitwise OR: NODE | NAME
        /// gives 5, which SetFind accepts as a plain Int32.
        /// </summary>
        public enum LookFors
        {
            NODE = 1,
            TYPE = 2,
            NAME = 4
        }
        public enum Interests
        {
            FIRST = 0,
            LAST = 1,
            ALL = 2
        }
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        public unsafe void SetInterest(SoSearchAction.Interests i)
        {
            IntPtr handle = m_HandleContainer.Handle;
            NativeMethods.aisy((global::SoSearchAction*) handle.ToPointer(), (Int32) i);
        }
        [return : MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsSearchingAll()
        {
            Boolean searchingAll;
            IntPtr handle = m_HandleContainer.Handle;
            // Any nonzero native result maps to true, and only 0 maps to false.
            searchingAll = NativeMethods.aisz((global::SoSearchAction*) handle.ToPointer()) != 0;
            return searchingAll;
        }
        public unsafe SoSearchAction.Interests GetInterest()
        {
            IntPtr handle = m_HandleContainer.Handle;
            return (SoSearchAction.Interests) NativeMethods.aisx((global::SoSearchAction*) handle.ToPointer());
        }
        public unsafe String GetName()
        {
            IntPtr handle = m_HandleContainer.Handle;
            // The pointer from aisw is passed through abwt, and a new managed String is built from
            // the result, so the returned text is a separate copy.
            return new String(NativeMethods.abwt(NativeMethods.aisw((global::SoSearchAction*) handle.ToPointer())));
        }
        public void SetType(Type t)
        {
            this.SetType(t, true);
        }
        public unsafe void SetType(Type t, [MarshalAs(UnmanagedType.U1)] Boolean derivedIsOK)
        {
            IntPtr handle = m_HandleContainer.Handle;
            // Only the short type name is sent, without its namespace, so typeof(SoCube) gives
            // "SoCube". It is copied into unmanaged ANSI memory because the native call takes an
            // SByte pointer, and that memory is released right after the call.
            IntPtr typeName = Marshal.StringToHGlobalAnsi(t.Name);
            NativeMethods.SoSearchAction_setType((global::SoSearchAction*) handle.ToPointer(), (SByte*) typeName.ToPointer(), derivedIsOK ? 1 : 0);
            Marshal.FreeHGlobal(typeName);
        }
        public unsafe SoPathList GetPaths()
        {
            SoPathList paths;
            // A fresh SoPathList is created and filled on every call, so successive calls return
            // distinct list objects.
            paths = new SoPathList();
            IntPtr handle = m_HandleContainer.Handle;
            paths.CopyFrom(NativeMethods.aitc((global::SoSearchAction*) handle.ToPointer()));
            return paths;
        }
        public unsafe void SetSearchingAll([MarshalAs(UnmanagedType.U1)] Boolean flag)
        {
            Int32 flagValue;
            if (flag)
            {
                flagValue = 1;
            }
            else
            {
                flagValue = 0;
            }
            NativeMethods.aita((global::SoSearchAction*) m_HandleContainer.Handle.ToPointer(), flagValue);
        }
        public unsafe void SetFind(Int32 what)
        {
            IntPtr handle = m_HandleContainer.Handle;
            NativeMethods.aiss((global::SoSearchAction*) handle.ToPointer(), what);
        }
        protected internal SoSearchAction(SoNetBase.ConstructorCommand c): base(c)
        {
        }
        /// <summary>
        /// Adopts an existing native object instead of creating one, and c is not used. If any step
        /// throws, succeeded stays false and the finally block calls ajwt.
        /// </summary>
        protected internal unsafe SoSearchAction(IntPtr obj, SoNetBase.ConstructorCommand c): base(ConstructorCommand.DontCreateInstance)
        {
            Boolean succeeded = false;
            try
            {
                IntPtr handle;
                global::SoSearchAction* native = (global::SoSearchAction*) obj.ToPointer();
                handle = new IntPtr((void*) native);
                base.SetUnmanagedHandle(handle, false);
                base.InitializeManagedFields();
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    this.ajwt();
                }
            }
        }
        public unsafe Int32 GetFind()
        {
            IntPtr handle = m_HandleContainer.Handle;
            // The result may carry several LookFors bits, such as 6 for TYPE | NAME, so test it
            // with bitwise AND rather than equality.
            return NativeMethods.aist((global::SoSearchAction*) handle.ToPointer());
        }
        public unsafe void SetNode(SoNode n)
        {
            IntPtr handle;
            IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(n);
            handle = m_HandleContainer.Handle;
            NativeMethods.aite((global::SoSearchAction*) handle.ToPointer(), (global::SoNode*) nodeHandle.ToPointer());
        }
        public new void FinalizeNow()
        {
            // Finalization is suppressed first. Object.Finalize is then invoked through
            // reflection, because C# code cannot call it directly.
            GC.SuppressFinalize(this);
            typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
