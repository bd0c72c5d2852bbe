/*
 * Wraps a native track-following engine. It exposes each native input field and output as a
 * managed wrapper object. InitializeManagedFields builds every wrapper over a fixed byte offset
 * into the native object, then lets the base classes set up their own members. The pointer-taking
 * constructor calls that setup right after adopting the handle, so the public fields are only
 * valid once construction has succeeded.
 */
namespace CYNOVIA.Inventor.Engines {
using System;
using CYNOVIA.Inventor.Fields;

    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Readers;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Exceptions;
    
    public class SoTrackFollower : SoEngine {
        /// <summary>
        /// These public members start as null. They are filled by InitializeManagedFields, which is
        /// why code must not read them before construction completes.
        /// </summary>
        public SoMFVec3f points;
        public SoMFFloat timeStamps;
        public SoMFFloat radius;
        public SoMFFloat rollAngle;
        public SoMFFloat rollSpeed;
        public SoMFBool keepRollAngle;
        public SoMFRotation headRotation;
        public SoSFFloat alpha;
        public SoSFBool loop;
        public SoSFBool useHeadRotationOnly;
        public SoEngineOutput position;
        public SoEngineOutput orientation;
        /// <summary>
        /// Each wrapper is built with CreateFromInstance over an address inside the native object,
        /// so the offsets must match where that object keeps each member. The gaps are 60 bytes
        /// between successive multi-value fields, 36 between successive single-value fields, and 40
        /// between the two outputs.
        /// </summary>
        unsafe protected void InitializeManagedFields() {
            IntPtr handle_base;
            {
                handle_base = m_HandleContainer.Handle;
                // points sits 84 bytes past the native base. The next field, timeStamps, sits at
                // 84 + 60 = 144.
                points = new CYNOVIA.Inventor.Fields.SoMFVec3f(new IntPtr((byte*) handle_base.ToPointer() + 84), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                timeStamps = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((byte*) handle_base.ToPointer() + 144), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                radius = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((byte*) handle_base.ToPointer() + 204), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                rollAngle = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((byte*) handle_base.ToPointer() + 264), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                rollSpeed = new CYNOVIA.Inventor.Fields.SoMFFloat(new IntPtr((byte*) handle_base.ToPointer() + 324), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                keepRollAngle = new CYNOVIA.Inventor.Fields.SoMFBool(new IntPtr((byte*) handle_base.ToPointer() + 384), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                headRotation = new CYNOVIA.Inventor.Fields.SoMFRotation(new IntPtr((byte*) handle_base.ToPointer() + 444), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                // alpha follows headRotation at 444 + 60 = 504. The single-value fields after it
                // step by 36: 540, then 576.
                alpha = new CYNOVIA.Inventor.Fields.SoSFFloat(new IntPtr((byte*) handle_base.ToPointer() + 504), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                loop = new CYNOVIA.Inventor.Fields.SoSFBool(new IntPtr((byte*) handle_base.ToPointer() + 540), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                useHeadRotationOnly = new CYNOVIA.Inventor.Fields.SoSFBool(new IntPtr((byte*) handle_base.ToPointer() + 576), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                // The outputs start at 612, which is 576 + 36, and orientation follows at 652,
                // which is 612 + 40.
                position = new CYNOVIA.Inventor.Engines.SoEngineOutput(new IntPtr((byte*) handle_base.ToPointer() + 612), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            {
                handle_base = m_HandleContainer.Handle;
                orientation = new CYNOVIA.Inventor.Engines.SoEngineOutput(new IntPtr((byte*) handle_base.ToPointer() + 652), SoNetBase.ConstructorCommand.CreateFromInstance);
            }
            // Runs after this class's wrappers are created, so base members are initialized last.
            base.InitializeManagedFields();
        }
        protected internal SoTrackFollower( SoNetBase.ConstructorCommand c ) : base( c ) {
        }

        /// <summary>
        /// Adopts obj and then calls this class's InitializeManagedFields, which builds the field
        /// and output wrappers. If that throws, DestroySoEngine runs.
        /// </summary>
        unsafe protected internal SoTrackFollower( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance ) {
            bool ok = false;
            try {
                global::SoTrackFollower* nativePointer = (global::SoTrackFollower*) obj.ToPointer();
                
                
                IntPtr unmanagedPointer = new IntPtr( nativePointer );
                
                this.SetUnmanagedHandle( unmanagedPointer, false );
                this.InitializeManagedFields();
                ok = true;
            } finally {
                if( ok == false ) this.DestroySoEngine();
            }
        }
        public void DestroySoTrackFollower() {
            GC.SuppressFinalize( this );
            base.FinalizeFailedConstruction();
        }
    }
}
