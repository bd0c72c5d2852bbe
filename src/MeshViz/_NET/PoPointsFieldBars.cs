/*
 * Wraps a native points-field-bars graph node for managed code. The four public field objects
 * point into the native instance at fixed byte offsets, and the data mapping is handed through to
 * native code. A wrapper is built either by a base constructor driven by a ConstructorCommand, or
 * around an existing native pointer: that path sets the handle first and then builds the fields.
 * SetDataMapping roots the mapping it receives in a GCHandle, and DisposeInternal releases that
 * root before the base disposal runs.
 */
namespace CYNOVIA.MeshViz.Graph
{
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Nodes;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class PoPointsFieldBars : PoGraphMaster
    {
        /// <summary>
        /// These four field wrappers are bound to the native node in InitializeManagedFields and
        /// hold null until it has run.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFVec3f point;
        public CYNOVIA.Inventor.Fields.SoMFFloat value;
        public CYNOVIA.Inventor.Fields.SoSFFloat width;
        public CYNOVIA.Inventor.Fields.SoSFFloat height;
        /// <summary>
        /// Roots the last mapping passed to SetDataMapping so the managed object stays reachable;
        /// it is freed when a new call replaces it or on disposal.
        /// </summary>
        private GCHandle m_setDataMapping_dataMapping_StrongReference;

        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The root is freed only when m_hasDispose is false and a handle is held; base
            // disposal runs in every case.
            if (!this.m_hasDispose && this.m_setDataMapping_dataMapping_StrongReference.IsAllocated)
            {
                this.m_setDataMapping_dataMapping_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        protected unsafe void InitializeManagedFields()
        {
            // Each field wrapper is created at a fixed byte offset from the native object's start,
            // so the offsets must match the native layout. The handle must already be set, which
            // is why the pointer constructor calls this only after SetUnmanagedHandle.
            IntPtr handle = this.m_HandleContainer.Handle;
            this.point = new CYNOVIA.Inventor.Fields.SoMFVec3f(new IntPtr((void*) ((byte*) handle.ToPointer() + 680L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr2 = this.m_HandleContainer.Handle;
            this.value = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((void*) ((byte*) ptr2.ToPointer() + 740L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr3 = this.m_HandleContainer.Handle;
            this.width = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*) ((byte*) ptr3.ToPointer() + 800L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr ptr4 = this.m_HandleContainer.Handle;
            this.height = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((void*) ((byte*) ptr4.ToPointer() + 0x344L)), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base-class fields are bound after this class's own.
            base.InitializeManagedFields();
        }

        public unsafe PbDataMapping GetDataMapping()
        {
            IntPtr handle = this.m_HandleContainer.Handle;
            // The native getter returns a raw pointer; null maps to null, otherwise
            // PanObjectManager supplies the managed PbDataMapping for that address.
            global::PbDataMapping* mappingPtr = Module1.aduq((global::PoPointsFieldBars*) handle.ToPointer());
            return ((mappingPtr != null) ? (PbDataMapping)PanObjectManager.GetManagedObjectFor(new IntPtr((void*) mappingPtr), typeof(PbDataMapping)) : null);
        }

        public unsafe void SetDataMapping(PbDataMapping dataMapping)
        {
            // Any earlier root is released first, so repeated calls hold at most one handle, and
            // passing null leaves none.
            if (this.m_setDataMapping_dataMapping_StrongReference.IsAllocated)
            {
                this.m_setDataMapping_dataMapping_StrongReference.Free();
            }
            if (dataMapping != null)
            {
                GCHandle handle = GCHandle.Alloc(dataMapping, GCHandleType.Normal);
                this.m_setDataMapping_dataMapping_StrongReference = handle;
            }
            // The native setter receives the mapping's unmanaged handle only after the managed
            // root is in place.
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(dataMapping);
            IntPtr ptr2 = this.m_HandleContainer.Handle;
            Module1.adup((global::PoPointsFieldBars*) ptr2.ToPointer(), (global::PbDataMapping*) unmanagedHandle.ToPointer());
        }

        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            // Needs no instance: the catalog pointer comes straight from native code, and a null
            // pointer gives null.
            global::SoNodekitCatalog* catalogPtr = Module1.aduo();
            return ((catalogPtr != null) ? (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(new IntPtr((void*) catalogPtr), typeof(SoNodekitCatalog)) : null);
        }

        protected internal PoPointsFieldBars(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native object instead of creating one, so the base is told
        /// DontCreateInstance.
        /// </summary>
        protected internal unsafe PoPointsFieldBars(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                IntPtr owner = new IntPtr((void*) ((global::PoPointsFieldBars*) obj.ToPointer()));
                base.SetUnmanagedHandle(owner, false);
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // flag becomes true only after the handle and fields are in place; if either step
                // throws, akag runs here and the exception still propagates.
                if (!flag)
                {
                    this.akag();
                }
            }
        }

        public void SuppressAndFinalize()
        {
            // The finalizer is suppressed before FinalizeFailedConstruction runs, so the GC will
            // not finalize this object afterwards.
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }
    }
}
