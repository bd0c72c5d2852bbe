/*
 * Managed wrappers over native scene-graph objects: the classes reach their native instance
 * through m_HandleContainer and forward their methods to Module1 functions, with that handle cast
 * to the matching native pointer type. Field members are wrapper objects built on addresses at
 * fixed byte offsets inside the native instance. InitializeManagedFields overrides bind a class's
 * own fields and then call the base override. Pointer-taking constructors adopt an existing native
 * object instead of creating one, and they run a cleanup method from the class or a parent if any
 * setup step throws. SoMField and SoMFInt32 track a caller-supplied value buffer, keeping it
 * pinned and its container marked while it is registered. They release it before any edit that
 * replaces or may resize the stored values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.Inventor.Nodekits;
#pragma warning disable 1591
namespace CYNOVIA.MeshViz.Data
{
    /// <summary>
    /// Wraps the native PoMeshFilled instance and exposes one extra field, useOverallNormal, on top
    /// of whatever PoMesh2D already binds.
    /// </summary>
    public class PoMeshFilled : CYNOVIA.MeshViz.Data.PoMesh2D 
    {
        
        /// <summary>
        /// Built from an address inside the native instance rather than from a value, and left null
        /// until InitializeManagedFields or the pointer constructor assigns it.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFBool useOverallNormal;
        
        
        /// <summary>
        /// Binding runs derived-first: this class's field is wrapped before the base chain binds
        /// its own, and m_HandleContainer must already hold the native handle because the address
        /// below is computed from it.
        /// </summary>
        protected unsafe override void InitializeManagedFields()
        {
            // The SoSFBool wrapper is handed whatever address this arithmetic yields, so this
            // constant offset has to agree with where the native object keeps the field.
            IntPtr pNativeField1 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1440);
            this.useOverallNormal = new CYNOVIA.Inventor.Fields.SoSFBool(pNativeField1, ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Fetches the class catalog pointer through Module1.aeeo and maps it to its managed
        /// wrapper through PanObjectManager. A null native pointer gives null, and because of the
        /// as cast, so does a mapped object that is not a SoNodekitCatalog.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            CYNOVIA.Inventor.Nodekits.SoNodekitCatalog managedResult;
            global::SoNodekitCatalog* result = Module1.aeeo();
            if (result == null) return null;
            IntPtr IntPtr1 = new IntPtr((void*)result);
            managedResult = (CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(IntPtr1, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog);
            return managedResult;
        }
        
        /// <summary>
        /// Adds nothing of its own; whatever the command c triggers happens in the base
        /// constructors.
        /// </summary>
        protected internal PoMeshFilled(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Adopts an existing native instance rather than creating one: the base chain is told
        /// DontCreateInstance, the given pointer becomes the handle, and the field wrapper is then
        /// bound against it. The parameter c is not read here.
        /// </summary>
        protected internal unsafe PoMeshFilled(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Despite its name, dispose turns true only after every step in the try block has
            // finished, so it stays false exactly when one of them throws.
            bool dispose = false;
            try
            {
                global::PoMeshFilled* unmanagedInstance = (global::PoMeshFilled*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                // Must come before the field line below, since the field address is computed from
                // m_HandleContainer.Handle.
                SetUnmanagedHandle(pNativeInstance1, false);
                IntPtr pNativeField1 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 1440);
                this.useOverallNormal = new CYNOVIA.Inventor.Fields.SoSFBool(pNativeField1, ConstructorCommand.CreateFromInstance);
                // Calls the base binding directly, not this class's override, because
                // useOverallNormal was just bound by hand; going through the override as well
                // would create its wrapper a second time.
                base.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                // Runs only when the try block threw; ajwe runs, and the exception then keeps
                // propagating out of the constructor, because finally does not catch it.
                if (!(dispose))
                {
                    this.ajwe();
                }
            }
        }
        
        /// <summary>
        /// Suppresses later finalization by the runtime and then invokes the base Finalize
        /// directly, so the base teardown runs now instead of from the finalizer.
        /// </summary>
        public void PoMeshFilledCleanup()
        {
            GC.SuppressFinalize(this);
            base.Finalize();
        }
    }
}
namespace CYNOVIA.Inventor.Nodes
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    
    
    /// <summary>
    /// Adds no fields of its own to SoNode; SoTextureCoordinateReflectionMap derives from it and
    /// falls back to its cleanup when its own constructor fails.
    /// </summary>
    public class SoTextureCoordinateFunction : CYNOVIA.Inventor.Nodes.SoNode
    {
        
        /// <summary>
        /// Nothing to bind at this level, so the override only forwards to SoNode's binding.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        
        protected internal SoTextureCoordinateFunction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Same adoption pattern as the other pointer constructors: no native instance is created,
        /// the pointer becomes the handle, and only the base fields are bound.
        /// </summary>
        protected internal unsafe SoTextureCoordinateFunction(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoTextureCoordinateFunction* unmanagedInstance = (global::SoTextureCoordinateFunction*)obj.ToPointer();
                System.IntPtr pNativeInstance1 = new System.IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                base.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // Reached only if adopting the handle or binding the base fields threw.
                    this.ajvu();
                }
            }
        }
        
        /// <summary>
        /// Suppresses runtime finalization and hands teardown to FinalizeFailedConstruction; the
        /// derived reflection-map wrapper calls it from its own failed constructor.
        /// </summary>
        public void SoTextureCoordinateFunctionCleanup()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Nodes
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    
    
    /// <summary>
    /// Adds neither fields nor methods beyond its base; only its constructors and cleanup entry
    /// point are its own.
    /// </summary>
    public class SoTextureCoordinateReflectionMap : SoTextureCoordinateFunction
    {
        
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        
        protected internal SoTextureCoordinateReflectionMap(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoTextureCoordinateReflectionMap(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoTextureCoordinateReflectionMap* unmanagedInstance = (global::SoTextureCoordinateReflectionMap*)obj.ToPointer();
                System.IntPtr pNativeInstance1 = new System.IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                base.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // On failure this falls back to the parent class's cleanup, so the teardown
                    // path moves one level up the hierarchy.
                    this.SoTextureCoordinateFunctionCleanup();
                }
            }
        }
        
        public void SoTextureCoordinateReflectionMapCleanup()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Projection
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    
    /// <summary>
    /// Wraps a native projection object and exposes only the counts of its float and string
    /// parameters; it binds no field wrappers, which is why InitializeManagedFields is empty.
    /// </summary>
    public class SbProjection : CYNOVIA.Inventor.SoNetBase
    {
        
        protected override void InitializeManagedFields()
        {
        }
        
        /// <summary>
        /// Read from the native object on each call; no count is cached on the managed side.
        /// </summary>
        public unsafe int GetNumFloatParameters()
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            return Module1.ajkf((global::SbProjection*)SoNativeInstance1.ToPointer());
        }
        
        /// <summary>
        /// The argument goes through without any managed check, so how zero or negative counts are
        /// handled is up to Module1.ajkc.
        /// </summary>
        public unsafe void SetNumStringParameters(int numParameters)
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            Module1.ajkc(((global::SbProjection*)(SoNativeInstance1.ToPointer())), numParameters);
        }
        
        /// <summary>
        /// Float counterpart of SetNumStringParameters, forwarded to Module1.ajkd with no managed
        /// validation.
        /// </summary>
        public unsafe void SetNumFloatParameters(int numParameters)
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            Module1.ajkd(((global::SbProjection*)(SoNativeInstance1.ToPointer())), numParameters);
        }
        
        public unsafe int GetNumStringParameters()
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            return Module1.ajke((global::SbProjection*)SoNativeInstance1.ToPointer());
        }
        
        protected internal SbProjection(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Adopts the pointer and binds nothing else, so the only step here that can throw is
        /// SetUnmanagedHandle.
        /// </summary>
        protected internal unsafe SbProjection(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SbProjection* unmanagedInstance = (global::SbProjection*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // ajvn is the failure cleanup that SbProjection, SoElement, SoState and
                    // SoAction share, all deriving directly from SoNetBase.
                    this.ajvn();
                }
            }
        }
        
        public void SbProjectionCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Elements
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    /// <summary>
    /// Root wrapper of the element classes here, with SoFloatElement derived from it; it holds only
    /// the native handle and binds no fields.
    /// </summary>
    public class SoElement : CYNOVIA.Inventor.SoNetBase
    {
        
        protected override void InitializeManagedFields()
        {
        }
        
        protected internal SoElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Only the handle is adopted; with no fields to bind, the try block has a single step that
        /// can fail.
        /// </summary>
        protected internal unsafe SoElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoElement* unmanagedInstance = (global::SoElement*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    this.ajvn();
                }
            }
        }
        
        /// <summary>
        /// SoFloatElement's constructor calls this when its own setup throws.
        /// </summary>
        public void SoElementCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Elements
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    
    /// <summary>
    /// Adds nothing to SoElement; it sits between SoElement and SoTextureQualityElement, whose
    /// failed construction falls back to its cleanup.
    /// </summary>
    public class SoFloatElement : CYNOVIA.Inventor.Elements.SoElement
    {
        
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        
        protected internal SoFloatElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoFloatElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoFloatElement* unmanagedInstance = (global::SoFloatElement*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                // SoElement's override is empty, so this step does no field work at all.
                base.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // Falls back to SoElement's cleanup rather than a cleanup of its own.
                    this.SoElementCleanup();
                }
            }
        }
        
        public void SoFloatElementCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Elements
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    /// <summary>
    /// Exposes the native element only through static helpers that act on a state object, so none
    /// of its methods needs an instance of this wrapper.
    /// </summary>
    public class SoTextureQualityElement : SoFloatElement
    {
        
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Takes the native pointer behind state through GetUnmanagedHandle and writes qual through
        /// Module1.afmo; the value's range is not checked on the managed side.
        /// </summary>
        public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, float qual)
        {
            IntPtr SoNativeInstance1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
            Module1.afmo((global::SoState*)SoNativeInstance1.ToPointer(), qual);
        }
        
        /// <summary>
        /// Reads the value through Module1.afmp from the native state behind state; no managed copy
        /// is kept between Set and Get.
        /// </summary>
        public static unsafe float Get(CYNOVIA.Inventor.Misc.SoState state)
        {
            float result;
            IntPtr SoNativeInstance1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
            result = Module1.afmp(((global::SoState*)(SoNativeInstance1.ToPointer())));
            return result;
        }
        
        /// <summary>
        /// Needs no state at all: the default comes straight from Module1.afmq.
        /// </summary>
        public static float GetDefault()
        {
            float result = Module1.afmq();
            return result;
        }
        
        protected internal SoTextureQualityElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoTextureQualityElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoTextureQualityElement* unmanagedInstance = (global::SoTextureQualityElement*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                // This class and its bases bind no fields, so this only walks the empty base
                // overrides.
                base.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // Falls back one level to SoFloatElement's cleanup.
                    this.SoFloatElementCleanup();
                }
            }
        }
        
        public void SoTextureQualityElementCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Nodes
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    /// <summary>
    /// Wraps a native shape node and adds one query, GetShapeType, on top of SoNode.
    /// </summary>
    public class SoShape : CYNOVIA.Inventor.Nodes.SoNode
    {
        
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// The native integer is cast straight to ShapeTypes. C# enum casts do not validate, so a
        /// value outside 0 to 3 would come back as an unnamed ShapeTypes value rather than as an
        /// error.
        /// </summary>
        public unsafe CYNOVIA.Inventor.Nodes.SoShape.ShapeTypes GetShapeType()
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            return ((CYNOVIA.Inventor.Nodes.SoShape.ShapeTypes)(Module1.ahvr(((global::SoShape*)(SoNativeInstance1.ToPointer())))));
        }
        
        protected internal SoShape(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoShape(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoShape* unmanagedInstance = (global::SoShape*)obj.ToPointer();
                System.IntPtr pNativeInstance1 = new System.IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                base.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // Same ajvu cleanup as SoTextureCoordinateFunction, the other SoNode-derived
                    // wrapper here.
                    this.ajvu();
                }
            }
        }
        
        /// <summary>
        /// SoVRMLGeometry's constructor calls this when its setup fails.
        /// </summary>
        public void SoShapeCleanup()
        {
            System.GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
        
        /// <summary>
        /// Members are listed out of numeric order; GetShapeType's cast matches on the numbers, so
        /// LINES is 1 and POLYGONS is 2 whatever the order.
        /// </summary>
        public enum ShapeTypes
        {
            POINTS = 0,
            POLYGONS = 2,
            LINES = 1,
            TEXT = 3,
        }
    }
}
namespace CYNOVIA.Inventor.VRMLnodes
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    /// <summary>
    /// Adds the metadata node field to SoShape, bound at a fixed offset inside the native instance.
    /// </summary>
    public class SoVRMLGeometry : CYNOVIA.Inventor.Nodes.SoShape
    {
        
        public CYNOVIA.Inventor.Fields.SoSFNode metadata;
        
        /// <summary>
        /// Binds metadata and then hands off to SoShape's binding; the subclasses below call this
        /// last, after binding their own fields.
        /// </summary>
        protected unsafe override void InitializeManagedFields()
        {
            // The offset is a constant, so both this class's native layout and its subclasses'
            // layouts must keep metadata at this place.
            IntPtr pNativeField1 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 228);
            this.metadata = new CYNOVIA.Inventor.Fields.SoSFNode(pNativeField1, ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        protected internal SoVRMLGeometry(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoVRMLGeometry(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoVRMLGeometry* unmanagedInstance = (global::SoVRMLGeometry*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                // Binds metadata by hand and then calls the base binding, which yields the same
                // wrappers as running the override would.
                IntPtr pNativeField1 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 228);
                this.metadata = new CYNOVIA.Inventor.Fields.SoSFNode(pNativeField1, ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // Failure falls back to SoShape's cleanup.
                    this.SoShapeCleanup();
                }
            }
        }
        
        public void SoVRMLGeometryCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.VRMLnodes
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    /// <summary>
    /// Adds the per-vertex data fields to SoVRMLGeometry: four node fields (coord, texCoord,
    /// normal, color) and two boolean flags.
    /// </summary>
    public class SoVRMLVertexShape : CYNOVIA.Inventor.VRMLnodes.SoVRMLGeometry
    {
        
        public CYNOVIA.Inventor.Fields.SoSFNode coord;
        
        public CYNOVIA.Inventor.Fields.SoSFNode texCoord;
        
        public CYNOVIA.Inventor.Fields.SoSFNode normal;
        
        public CYNOVIA.Inventor.Fields.SoSFNode color;
        
        public CYNOVIA.Inventor.Fields.SoSFBool colorPerVertex;
        
        public CYNOVIA.Inventor.Fields.SoSFBool normalPerVertex;
        
        /// <summary>
        /// Binds the six wrappers at constant offsets spaced 36 bytes apart, from 272 up to 452,
        /// and then lets SoVRMLGeometry bind metadata and the rest of the chain.
        /// </summary>
        protected unsafe override void InitializeManagedFields()
        {
            IntPtr pNativeField1 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 272);
            this.coord = new CYNOVIA.Inventor.Fields.SoSFNode(pNativeField1, ConstructorCommand.CreateFromInstance);
            IntPtr pNativeField2 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 308);
            this.texCoord = new CYNOVIA.Inventor.Fields.SoSFNode(pNativeField2, ConstructorCommand.CreateFromInstance);
            IntPtr pNativeField3 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 344);
            this.normal = new CYNOVIA.Inventor.Fields.SoSFNode(pNativeField3, ConstructorCommand.CreateFromInstance);
            IntPtr pNativeField4 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 380);
            this.color = new CYNOVIA.Inventor.Fields.SoSFNode(pNativeField4, ConstructorCommand.CreateFromInstance);
            IntPtr pNativeField5 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 416);
            this.colorPerVertex = new CYNOVIA.Inventor.Fields.SoSFBool(pNativeField5, ConstructorCommand.CreateFromInstance);
            IntPtr pNativeField6 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 452);
            this.normalPerVertex = new CYNOVIA.Inventor.Fields.SoSFBool(pNativeField6, ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        protected internal SoVRMLVertexShape(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoVRMLVertexShape(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoVRMLVertexShape* unmanagedInstance = (global::SoVRMLVertexShape*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                // Binds through the virtual InitializeManagedFields instead of repeating the
                // offsets. In C# that call dispatches to the most derived override even inside a
                // constructor, so a subclass reaching this constructor would get its own fields
                // bound as well.
                this.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // Failure falls back to SoVRMLGeometry's cleanup.
                    this.SoVRMLGeometryCleanup();
                }
            }
        }
        
        public void SoVRMLVertexShapeCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Fields
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    public partial class SoMField : CYNOVIA.Inventor.Fields.SoField
    {
        
        /// <summary>
        /// True while a caller buffer registered by OnSetValuesBuffer has not yet been released by
        /// OnSetValue. Every release step runs under this flag, so a second release does nothing.
        /// </summary>
        protected bool m_UserDefinedBuffer;
        
        /// <summary>
        /// Weak handle to that caller buffer, allocated with WeakTrackResurrection. It is allocated
        /// only while m_UserDefinedBuffer is true and is freed in OnSetValue, so its Target may be
        /// read only while the flag is set.
        /// </summary>
        protected GCHandle m_UserDefinedBufferWeakReference;
        
        /// <summary>
        /// Puts the buffer tracking in its starting state; both constructors run it after their
        /// base setup.
        /// </summary>
        private void ExtraConstructor()
        {
            this.m_UserDefinedBuffer = false;
        }
        
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        
        public unsafe void SetNum(int num)
        {
            // The check has to run before the native resize: it compares GetNum with num, and
            // after the native call those would already be equal, so a real change in count would
            // not release the caller buffer.
            this.OnSetNum(num);
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            Module1.agmu(((global::SoMField*)(SoNativeInstance1.ToPointer())), num);
        }
        
        /// <summary>
        /// Read from native on each call; the capacity checks rely on this to see the count as it
        /// was before an edit.
        /// </summary>
        public unsafe int GetNum()
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            return Module1.agky((global::SoMField*)SoNativeInstance1.ToPointer());
        }
        
        /// <summary>
        /// The managed-only constructor still resets the buffer state; if that throws, ajvr runs in
        /// the finally block.
        /// </summary>
        protected internal SoMField(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool dispose = false;
            try
            {
                this.ExtraConstructor();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    this.ajvr();
                }
            }
        }
        
        /// <summary>
        /// Adopts the native field, binds the base fields, and only then resets the buffer
        /// tracking; any failure along the way leads to ajvr.
        /// </summary>
        protected internal unsafe SoMField(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoMField* unmanagedInstance = (global::SoMField*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                base.InitializeManagedFields();
                this.ExtraConstructor();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    this.ajvr();
                }
            }
        }
        
        /// <summary>
        /// Releases a caller buffer registered by OnSetValuesBuffer: it drops the buffer's pinned
        /// entry in PanReferenceManager, clears the container's strong-reference candidacy, frees
        /// the weak handle and clears the flag. With no buffer registered it does nothing.
        /// Whole-value setters call it directly, and edits that may resize the storage reach it
        /// through CapacityChange.
        /// </summary>
        protected void OnSetValue()
        {
            if (this.m_UserDefinedBuffer)
            {
                // Debug-only checks of the registration invariants: the buffer is still alive and
                // still pinned, and the owning container is strongly referenced. Debug.Assert
                // calls vanish in release builds.
                Debug.Assert(this.m_UserDefinedBufferWeakReference.Target != null);
                Debug.Assert(PanReferenceManager.Instance.ContainsPinnedReference(this.m_UserDefinedBufferWeakReference.Target));
                Debug.Assert(PanReferenceManager.Instance.ContainsStrongReference(this.GetContainer()));
                // Target is still needed here to find the pinned entry, so the weak handle is
                // freed only afterwards; reading Target from a freed GCHandle throws
                // InvalidOperationException.
                PanReferenceManager.Instance.FreePinnedReference(this.m_UserDefinedBufferWeakReference.Target);
                this.GetContainer().CandidateForStrongReference = false;
                this.m_UserDefinedBufferWeakReference.Free();
                this.m_UserDefinedBuffer = false;
            }
        }
        
        // the native side moved the values out of the user's buffer: it no longer holds it
        protected void CapacityChange()
        {
            this.OnSetValue();
        }
        
        /// <summary>
        /// Registers userBuffer as storage the native field now uses. Any earlier buffer is
        /// released first; the new one then gets a weak handle and a pinned entry, and the
        /// container is marked a strong-reference candidate. Passing the buffer already registered
        /// releases it and registers it again.
        /// </summary>
        protected void OnSetValuesBuffer(object userBuffer)
        {
            if (this.m_UserDefinedBuffer)
            {
                this.OnSetValue();
            }
            // The handle is weak and does not by itself keep the buffer alive; it is kept so that
            // OnSetValue can find the same object again to unpin it.
            this.m_UserDefinedBufferWeakReference = GCHandle.Alloc(userBuffer, GCHandleType.WeakTrackResurrection);
            CYNOVIA.Inventor.PanReferenceManager.Instance.AllocPinnedReference(userBuffer);
            this.GetContainer().CandidateForStrongReference = true;
            this.m_UserDefinedBuffer = true;
        }
        
        /// <summary>
        /// The same test as OnSetNum's second branch, returned as a one-byte bool: with GetNum 4,
        /// newNum 6 gives true and newNum 4 gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool CapacityChangeForSetNum(int newNum)
        {
            return (((byte)(((this.GetNum() == newNum) ? 0 : 1)))) != 0;
        }
        
        /// <summary>
        /// True for any nonzero num, negatives included; start is not read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool CapacityChangeForDeleteValues(int start, int num)
        {
            return (((byte)(((num == 0) ? 0 : 1)))) != 0;
        }
        
        /// <summary>
        /// Only a positive num counts as a change, so zero or a negative count gives false; start
        /// is not read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool CapacityChangeForInsertSpace(int start, int num)
        {
            return (((byte)(((num > 0) ? 1 : 0)))) != 0;
        }
        
        /// <summary>
        /// True when index is at or past the current count, that is, when the set would grow the
        /// field: with GetNum 5, index 5 gives true and index 4 gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool CapacityChangeForSet1Value(int index)
        {
            return (((byte)(((index < this.GetNum()) ? 0 : 1)))) != 0;
        }
        
        /// <summary>
        /// True unless the write ends exactly at the current end. With GetNum 10, start 8 and num 2
        /// give false and num 3 gives true; start 0 and num 4 also give true, because 4 differs
        /// from 10.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool CapacityChangeForSetValues(int start, int num)
        {
            return (((byte)(((this.GetNum() == (start + num)) ? 0 : 1)))) != 0;
        }
        
        /// <summary>
        /// Called from SetNum before the native resize.
        /// </summary>
        protected void OnSetNum(int newNum)
        {
            // The uint cast makes this true only for 0 and 1, which release the buffer
            // unconditionally; a negative newNum such as -1 becomes 4294967295 and goes to the
            // else branch.
            if (((uint)newNum <= 1u))
            {
                this.OnSetValue();
            }
            else
            {
                // For example, GetNum 8 with newNum 8 keeps the buffer, while newNum 9 releases
                // it.
                if ((byte)(((this.GetNum() == newNum) ? 0 : 1)) != 0)
                {
                    this.CapacityChange();
                }
            }
        }
        
        protected void OnDeleteValues(int start, int num)
        {
            // Deleting any nonzero number of values releases the buffer; num 0 leaves it
            // registered.
            if ((byte)(((num == 0) ? 0 : 1)) != 0)
            {
                this.CapacityChange();
            }
        }
        
        protected void OnInsertSpace(int start, int num)
        {
            // Inserting space for 3 values releases the buffer; inserting 0 keeps it.
            if ((byte)(((num > 0) ? 1 : 0)) != 0)
            {
                this.CapacityChange();
            }
        }
        
        /// <summary>
        /// Like the other On hooks, this must run before the native edit, as Set1Value does,
        /// because it compares against the count the field has now.
        /// </summary>
        protected void OnSet1Value(int index)
        {
            if ((byte)(((index < this.GetNum()) ? 0 : 1)) != 0)
            {
                this.CapacityChange();
            }
        }
        
        protected void OnSetValues(int start, int num)
        {
            // The write releases the buffer unless start plus num equals the current count.
            if ((byte)(((this.GetNum() == (start + num)) ? 0 : 1)) != 0)
            {
                this.CapacityChange();
            }
        }
        
        /// <summary>
        /// Acts only on the first dispose. On the explicit path (disposingManaged true) the field
        /// is first emptied through SetNum(0), whose OnSetNum(0) releases any caller buffer before
        /// the native count drops to zero. When disposingManaged is false, SetNum is skipped.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!(this.m_hasDispose))
            {
                if (disposingManaged)
                {
                    this.SetNum(0);
                }
                base.DisposeInternal(disposingManaged);
            }
        }
        
        /// <summary>
        /// Reports whether a caller buffer is registered right now; it turns false as soon as a
        /// releasing edit runs.
        /// </summary>
        public bool IsUserDefinedBuffer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_UserDefinedBuffer;
            }
        }
        
        /// <summary>
        /// Called by SoMFInt32's constructor when its setup fails.
        /// </summary>
        public void SoMFieldCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Fields
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    /// <summary>
    /// Typed wrapper for a native multiple-value int field. Its mutating methods run SoMField's
    /// hooks before calling native code, so a registered caller buffer is released when an edit may
    /// move or replace the storage.
    /// </summary>
    public class SoMFInt32 : CYNOVIA.Inventor.Fields.SoMField
    {
        /// <summary>
        /// Released in DisposeInternal when allocated, before the base disposal runs.
        /// </summary>
        private GCHandle m_setValuesPointer_data_StrongReference;
        
        /// <summary>
        /// Frees the strong handle only on the first dispose, then always defers to SoMField, which
        /// makes its own first-dispose check.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!(this.m_hasDispose))
            {
                if (this.m_setValuesPointer_data_StrongReference.IsAllocated)
                {
                    this.m_setValuesPointer_data_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }
        
        protected override void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        
        public unsafe SbNativeInt32Array StartEditing()
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            // The view gets the pointer from Module1.agmx, with its length taken from GetNum at
            // this moment. That length is passed as a value, so a later resize does not change it.
            return new SbNativeInt32Array(Module1.agmx((global::SoMFInt32*)SoNativeInstance1.ToPointer()), ((uint)(this.GetNum())));
        }
        
        /// <summary>
        /// Reference-equal arguments, two nulls included, are not different; exactly one null means
        /// different; otherwise Module1.agnc decides, and only a native result of 1 counts as true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(SoMFInt32 dst, SoMFInt32 otherField)
        {
            bool result;
            // This runs before the null checks, so GetUnmanagedHandle is reached even when
            // otherField is null.
            System.IntPtr SoNativeInstance1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
            if (((object)dst == (object)otherField))
            {
                return false;
            }
            if ((((object)dst != null) 
                        && ((object)otherField != null)))
            {
                IntPtr SoNativeInstance2 = dst.m_HandleContainer.Handle;
                result = (Module1.agnc(((global::SoMFInt32*)(SoNativeInstance2.ToPointer())), ((global::SoMFInt32*)(SoNativeInstance1.ToPointer()))) == 1);
                return result;
            }
            return true;
        }
        
        /// <summary>
        /// Ends an edit started with StartEditing through Module1.agmy; no SoMField buffer hook
        /// runs here.
        /// </summary>
        public unsafe void FinishEditing()
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            Module1.agmy(((global::SoMFInt32*)(SoNativeInstance1.ToPointer())));
        }
        
        /// <summary>
        /// addIfNotFound is converted to 0 or 1 for the native call, and the result is whatever
        /// Module1.agnd returns for targetValue.
        /// </summary>
        public unsafe int Find(int targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
        {
            int SoNativeaddIfNotFound1 = ((addIfNotFound == false) ? 0 : 1);
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            return Module1.agnd(((global::SoMFInt32*)(SoNativeInstance1.ToPointer())), targetValue, SoNativeaddIfNotFound1);
        }
        
        /// <summary>
        /// The same native lookup with the add flag fixed at 0, which matches Find(targetValue,
        /// false).
        /// </summary>
        public unsafe int Find(int targetValue)
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            return Module1.agnd(((global::SoMFInt32*)(SoNativeInstance1.ToPointer())), targetValue, 0);
        }
        
        public unsafe SbNativeInt32Array GetValues(int start)
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            // The view starts at element start, and its length is GetNum minus start: with 10
            // values and start 3 it covers 7. The difference is cast to uint, so start must not
            // exceed GetNum.
            return new SbNativeInt32Array(Module1.agna(((global::SoMFInt32*)(SoNativeInstance1.ToPointer())), start), ((uint)(this.GetNum() - start)));
        }
        
        /// <summary>
        /// Read-only: writes go through Set1Value so that the capacity check runs. The index
        /// reaches Module1.agmz with no managed range check.
        /// </summary>
        public unsafe int this[int i]
        {
            get
            {
                IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
                return Module1.agmz(((global::SoMFInt32*)(SoNativeInstance1.ToPointer())), i);
            }
        }

        /// <summary>
        /// C# cannot overload assignment, so from C# this is reached only by calling op_Assign by
        /// name. dst must not be null, because its handle is read directly.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static unsafe void op_Assign(SoMFInt32 dst, int newValue)
        {
            // Assigning one value replaces the contents, so the caller buffer is released before
            // the native write.
            dst.OnSetValue();
            IntPtr SoNativeInstance1 = dst.m_HandleContainer.Handle;
            Module1.agnb(((global::SoMFInt32*)(SoNativeInstance1.ToPointer())), newValue);
        }
        
        /// <summary>
        /// Mirror of the inequality operator: same references (two nulls included) are equal,
        /// exactly one null is not equal, and otherwise a native result of 1 from Module1.agnh
        /// means equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(SoMFInt32 dst, SoMFInt32 otherField)
        {
            bool result;
            System.IntPtr SoNativeInstance1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(otherField);
            if (((object)dst == (object)otherField))
            {
                return true;
            }
            if ((((object)dst != null) 
                        && ((object)otherField != null)))
            {
                IntPtr SoNativeInstance2 = dst.m_HandleContainer.Handle;
                result = (Module1.agnh(((global::SoMFInt32*)(SoNativeInstance2.ToPointer())), ((global::SoMFInt32*)(SoNativeInstance1.ToPointer()))) == 1);
                return result;
            }
            return false;
        }
        
        public unsafe void Set1Value(int index, int newValue)
        {
            // Runs before the native write so that GetNum still reports the old count: on a field
            // of 5 values, writing index 5 releases the caller buffer, while writing index 2 does
            // not.
            this.OnSet1Value(index);
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            Module1.agnf(((global::SoMFInt32*)(SoNativeInstance1.ToPointer())), index, newValue);
        }
        
        public unsafe void SetValue(int newValue)
        {
            // Setting a single value replaces the contents, so the caller buffer is released
            // without any count check.
            this.OnSetValue();
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            Module1.agng(((global::SoMFInt32*)(SoNativeInstance1.ToPointer())), newValue);
        }
        
        protected internal SoMFInt32(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoMFInt32(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoMFInt32* unmanagedInstance = (global::SoMFInt32*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                // SoMFInt32 adds no field wrappers, so only the base binding runs.
                base.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // Failure falls back to SoMField's cleanup.
                    this.SoMFieldCleanup();
                }
            }
        }
        
        public void SoMFInt32Cleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.VRMLnodes
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    /// <summary>
    /// Adds fanCount, ccw and solid to SoVRMLVertexShape. fanCount is a SoMFInt32, so its edits
    /// take part in SoMField's caller-buffer tracking.
    /// </summary>
    public class SoVRMLTriangleFanSet : CYNOVIA.Inventor.VRMLnodes.SoVRMLVertexShape
    {
        
        public CYNOVIA.Inventor.Fields.SoMFInt32 fanCount;
        
        public CYNOVIA.Inventor.Fields.SoSFBool ccw;
        
        public CYNOVIA.Inventor.Fields.SoSFBool solid;
        
        /// <summary>
        /// Binds its three fields first; the base call then binds SoVRMLVertexShape's six and
        /// continues up the chain, keeping the derived-first order.
        /// </summary>
        protected unsafe override void InitializeManagedFields()
        {
            IntPtr pNativeField1 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 648);
            this.fanCount = new CYNOVIA.Inventor.Fields.SoMFInt32(pNativeField1, ConstructorCommand.CreateFromInstance);
            IntPtr pNativeField2 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 708);
            this.ccw = new CYNOVIA.Inventor.Fields.SoSFBool(pNativeField2, ConstructorCommand.CreateFromInstance);
            IntPtr pNativeField3 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 744);
            this.solid = new CYNOVIA.Inventor.Fields.SoSFBool(pNativeField3, ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        protected internal SoVRMLTriangleFanSet(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoVRMLTriangleFanSet(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoVRMLTriangleFanSet* unmanagedInstance = (global::SoVRMLTriangleFanSet*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                // The virtual call resolves to this class's override, which reaches each base
                // binding through its base call.
                this.InitializeManagedFields();
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    // Failure falls back to SoVRMLVertexShape's cleanup.
                    this.SoVRMLVertexShapeCleanup();
                }
            }
        }
        
        public void SoVRMLTriangleFanSetCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Misc
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    /// <summary>
    /// Wraps the native state object that SoAction.GetState returns and that
    /// SoTextureQualityElement's helpers read and write; it exposes only Push and Pop.
    /// </summary>
    public class SoState : CYNOVIA.Inventor.SoNetBase
    {
        
        protected override void InitializeManagedFields()
        {
        }
        
        /// <summary>
        /// Forwarded straight to native; nothing on the managed side tracks whether Push and Pop
        /// calls are balanced.
        /// </summary>
        public unsafe void Push()
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            Module1.agbx((global::SoState*)SoNativeInstance1.ToPointer());
        }
        
        public unsafe void Pop()
        {
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            Module1.agcc((global::SoState*)SoNativeInstance1.ToPointer());
        }
        
        protected internal SoState(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoState(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoState* unmanagedInstance = (global::SoState*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    this.ajvn();
                }
            }
        }
        
        public void SoStateCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
namespace CYNOVIA.Inventor.Actions
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Rendering;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Actions;
    using CYNOVIA.Inventor.Manips;
    using CYNOVIA.Inventor.VRMLnodes;
    using CYNOVIA.Inventor.VRMLfields;
    using CYNOVIA.Inventor.XNodes;
    using CYNOVIA.Inventor.XEngines;
    using CYNOVIA.Inventor.Engines;
    using CYNOVIA.Inventor.Editors;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Draggers;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Manips.Batch;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Events;
    using CYNOVIA.Inventor.Collision;
    using CYNOVIA.Inventor.Sensors;
    
    
    public partial class SoAction : CYNOVIA.Inventor.SoNetBase
    {
        
        /// <summary>
        /// Static delegate handed to PanObjectManager.ScheduleDelete; keeping it in a static field
        /// means one delegate instance serves all actions.
        /// </summary>
        protected static DeleteDelegate deleteDelegate = SoActionDelete;
        
        /// <summary>
        /// Frees the native action by passing the raw handle pointer to Module1.delete.
        /// </summary>
        protected static unsafe void SoActionDelete(System.IntPtr handle)
        {
            Module1.delete(handle.ToPointer());
        }
        
        /// <summary>
        /// Schedules native deletion only on the first dispose, only when this wrapper owns the
        /// native object (m_deleteUnmanagedWhenDisposing) and only when the handle is not zero. The
        /// runtime type goes along with the handle, and the base dispose runs in every case.
        /// </summary>
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if ((!(this.m_hasDispose) 
                        && (this.m_deleteUnmanagedWhenDisposing && (this.m_HandleContainer.Handle != System.IntPtr.Zero))))
            {
                PanObjectManager.ScheduleDelete(SoAction.deleteDelegate, this.m_HandleContainer, this.GetType());
            }
            base.DisposeInternal(disposingManaged);
        }
        
        protected override void InitializeManagedFields()
        {
        }
        
        protected internal SoAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        protected internal unsafe SoAction(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool dispose = false;
            try
            {
                global::SoAction* unmanagedInstance = (global::SoAction*)obj.ToPointer();
                IntPtr pNativeInstance1 = new IntPtr(unmanagedInstance);
                SetUnmanagedHandle(pNativeInstance1, false);
                dispose = true;
            }
            finally
            {
                if (!(dispose))
                {
                    this.ajvn();
                }
            }
        }
        
        /// <summary>
        /// Declared out of numeric order; the explicit values, LOCAL_ONLY 0 through ALL 2, are what
        /// count.
        /// </summary>
        public enum DistribModes
        {
            ALL = 2,
            CLUSTER_ONLY = 1,
            LOCAL_ONLY = 0,
        }
        
        /// <summary>
        /// Null from Module1.aijo becomes null. Otherwise PanObjectManager maps the pointer to its
        /// managed SoState through a direct cast, so a wrapper of another type would throw
        /// InvalidCastException instead of yielding null as the as cast in GetClassNodekitCatalog
        /// does.
        /// </summary>
        public unsafe CYNOVIA.Inventor.Misc.SoState GetState()
        {
            global::SoState* result;
            IntPtr result1;
            IntPtr SoNativeInstance1 = this.m_HandleContainer.Handle;
            result = Module1.aijo(((global::SoAction*)(SoNativeInstance1.ToPointer())));
            if ((result == null))
            {
                return null;
            }
            result1 = new System.IntPtr((void*)result);
            return (CYNOVIA.Inventor.Misc.SoState)(PanObjectManager.GetManagedObjectFor(result1, typeof(CYNOVIA.Inventor.Misc.SoState), false));
        }
        
        /// <summary>
        /// Suppresses runtime finalization and hands teardown to FinalizeFailedConstruction, like
        /// the other Cleanup methods here.
        /// </summary>
        public void SoActionCleanup()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
