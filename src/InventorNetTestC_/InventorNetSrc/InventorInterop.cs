/*
 * Managed wrappers expose native scene-graph fields, nodes, elements, a pick detail and a write
 * action to .NET code. Each call is forwarded to a module1 function on the pointer held in
 * m_HandleContainer.Handle. Every class has a constructor that adopts an existing native pointer:
 * it passes DontCreateInstance to its base, records the pointer with SetUnmanagedHandle(ptr,
 * false), builds any field wrappers, and disposes itself if a step throws. Node classes find their
 * fields by adding fixed byte offsets to their own native pointer, so each field wrapper points
 * into its owner's native memory. Native results come back either as values built by marshall or
 * as wrappers looked up through PanObjectManager, and some methods map a null native pointer to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.RoutingComponents;
using CYNOVIA.Inventor.RoutingNodes;
using CYNOVIA.Inventor.RoutingComponentsNodekits;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Ranges;
using CYNOVIA.Inventor.Projection;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.AddOn;
using CYNOVIA.MeshViz.Widgets.Components;
using CYNOVIA.MeshViz.Widgets.Components.Nodes;
using CYNOVIA.VolumeViz.Nodes;
using CYNOVIA.VolumeViz.Details;
using CYNOVIA.VolumeViz.Elements;
using CYNOVIA.VolumeViz.Widgets;
using CYNOVIA.VolumeViz.RenderImage;
using CYNOVIA.VolumeViz.Widgets.Components;
using CYNOVIA.VolumeViz.Widgets.Components.Nodes;

/// <exclude/>
namespace CYNOVIA.Inventor.Fields
{
    /**
     * SoMFDouble
     * \ingroup MultiFields
     */
    public class SoMFDouble : SoMField
    {
           /// <summary>
           /// GCHandle that DisposeInternal releases when it is allocated; a default GCHandle
           /// reports IsAllocated as false, so an untouched field needs no cleanup.
           /// </summary>
           private GCHandle m_setValuesPointer_data_StrongReference;
           /// <summary>
           /// Releases this field's own GCHandle first and then always hands on to the base class,
           /// so base cleanup runs even when the handle step is skipped.
           /// </summary>
           protected override void DisposeInternal( [MarshalAs(UnmanagedType.U1)] bool disposingManaged)
           {
               // The handle step is skipped once m_hasDispose is set, so a repeated dispose does
               // not reach Free a second time.
               if (!m_hasDispose)
               {
                          // GCHandle.Free throws InvalidOperationException on a handle that is not
                          // allocated, so the IsAllocated test keeps disposal from failing when
                          // nothing was ever stored.
                          if (m_setValuesPointer_data_StrongReference.IsAllocated)
                              m_setValuesPointer_data_StrongReference.Free();
               }
               // Called last so that the handle is released while the base object, which owns the
               // native pointer, is still intact.
               base.DisposeInternal(disposingManaged);
           }

        /// <summary>
        /// SoMFDouble has no managed sub-fields, so this only chains to the base; the adopting
        /// constructor calls it after the native handle has been set.
        /// </summary>
        protected void InitializeManagedFields()
        {
        
            base.InitializeManagedFields();
        }
                /// <summary>
                /// Wraps the native editable buffer in an SbNativeDoubleArray whose length is taken
                /// from GetNum() at the moment of the call; edits made through it are paired with
                /// FinishEditing.
                /// </summary>
                public unsafe SbNativeDoubleArray StartEditing()
                  {
                      IntPtr p1 = this.m_HandleContainer.Handle;
                      // The count is read once, so a field holding 4 values yields a 4-element
                      // view even if the field is resized afterwards.
                      return new SbNativeDoubleArray(module1.SoMFDouble_StartEditing((module1.SoMFDouble*)p1.ToPointer()),(uint)this.GetNum()); 
                  }
            
                  /// <summary>
                  /// Overload operator !=
                  /// </summary>
                 [return: MarshalAs(UnmanagedType.U1)]
                  public static unsafe bool operator!= ( SoMFDouble dst, SoMFDouble otherField)
                  {
                      // The other field's native handle is fetched before the null and identity
                      // checks, so this line runs even when the result is settled by them.
                      IntPtr p1 = SoNetBase.GetUnmanagedHandle(otherField);
                      // Identical references, including two nulls, are never unequal, so false is
                      // returned without a native call.
                      if (ReferenceEquals(dst, otherField))
                          return false;
                      // Exactly one null operand makes the fields unequal; the native comparison
                      // is only reached when both wrappers exist.
                      if (ReferenceEquals(dst, null) || ReferenceEquals(otherField, null))
                          return true;
                      IntPtr p2 = dst.m_HandleContainer.Handle;
                      // The native inequality test returns an int and only the value 1 counts as
                      // not equal; any other value yields false.
                      bool result = (module1.SoMFDouble_op_ne_0((module1.SoMFDouble*)p2.ToPointer(), (module1.SoMFDouble*)p1.ToPointer()) == 1);
                      return result;    //May seem weird, because result is a bool, but in UMA this is an int.
                  }
                /// <summary>
                /// Ends the editing session opened by StartEditing on the same native field; an
                /// SbNativeDoubleArray taken earlier has a fixed length and is not resized by this
                /// call.
                /// </summary>
                public unsafe void FinishEditing()
                  {
                      IntPtr p1 = this.m_HandleContainer.Handle;
                      module1.SoMFDouble_FinishEditing((module1.SoMFDouble*)p1.ToPointer());
                  }
                /// <summary>
                /// Looks up targetValue in the native field and returns the native index result;
                /// the flag asks the native side to append the value when it is absent.
                /// </summary>
                public unsafe int Find(double targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
                  {
                      // The managed bool is turned into 1 or 0 because the native entry point
                      // takes an int flag.
                      int p2=(addIfNotFound?1 : 0);
                      IntPtr p3 = this.m_HandleContainer.Handle;
                      int result = module1.SoMFDouble_find((module1.SoMFDouble*)p3.ToPointer(),targetValue, p2);
                      return result;
                  }
                /// <summary>
                /// Same lookup as the two-argument overload but always passes 0, so it never asks
                /// the native side to add the value.
                /// </summary>
                public unsafe int Find(double targetValue)
                  {
                      IntPtr p2 = this.m_HandleContainer.Handle;
                      int result = module1.SoMFDouble_find((module1.SoMFDouble*)p2.ToPointer(),targetValue, 0);
                      return result;
                  }
                /// <summary>
                /// Returns a view that starts at index start and covers the remaining values, so
                /// start must lie between 0 and GetNum().
                /// </summary>
                public unsafe SbNativeDoubleArray GetValues(int start)
                  {
                      IntPtr p1 = this.m_HandleContainer.Handle;
                      // The length is GetNum() - start cast to uint; with 6 values and start 2 the
                      // view holds 4 doubles, beginning at the fifth native element pointer offset
                      // of the field data.
                      return new SbNativeDoubleArray(module1.SoMFDouble_getValues((module1.SoMFDouble*)p1.ToPointer(),start ),(uint)(this.GetNum() - start)); 
                  }
                
                  
                  /// <summary>
                  /// Overload operator []
                  /// </summary>
                  public unsafe double this[int i]
                  {
                        // Read-only indexer; values are written through Set1Value, SetValue or
                        // op_Assign instead.
                        get
                        {
                            IntPtr p0 = this.m_HandleContainer.Handle;
                            // The index is handed to the native operator as given, with no range
                            // check on the managed side.
                            double result = module1.SoMFDouble_Array_Operator((module1.SoMFDouble*)p0.ToPointer(),i );
                            return result;
                        }
                  }
                  
                  /// <summary>
                  /// Overload operator =
                  /// </summary>
                  [SpecialName]
                  public static unsafe void op_Assign( SoMFDouble dst, double newValue)
                  {
                      // C# cannot overload assignment, so op_Assign is only reachable by calling
                      // it by name; it runs OnSetValue before the native write, just as SetValue
                      // does.
                      dst.OnSetValue();
                      IntPtr p0 = dst.m_HandleContainer.Handle;
                      module1.SoMFDouble_op_assign((module1.SoMFDouble*)p0.ToPointer(),newValue);
                  }
                  
                  /// <summary>
                  /// Overload operator ==
                  /// </summary>
                 [return: MarshalAs(UnmanagedType.U1)]
                  public static unsafe bool operator== ( SoMFDouble dst, SoMFDouble otherField)
                  {
                      // Same ordering as operator!=: the other handle is fetched first, then
                      // identity and null are settled before any native comparison.
                      IntPtr p1 = SoNetBase.GetUnmanagedHandle(otherField);
                      // Identical references, including two nulls, compare equal without a native
                      // call.
                      if (ReferenceEquals(dst, otherField))
                          return true;
                      // A null on exactly one side is never equal to a live field.
                      if (ReferenceEquals(dst, null) || ReferenceEquals(otherField, null))
                          return false;
                      IntPtr p2 = dst.m_HandleContainer.Handle;
                      // The native equality test returns an int; only 1 is taken as equal.
                      bool result = (module1.SoMFDouble_op_eq((module1.SoMFDouble*)p2.ToPointer(), (module1.SoMFDouble*)p1.ToPointer()) == 1);
                      return result;    //May seem weird, because result is a bool, but in UMA this is an int.
                  }
                /// <summary>
                /// Writes one element at index; OnSet1Value(index) is notified before the native
                /// write so any managed bookkeeping sees the index first.
                /// </summary>
                public unsafe void Set1Value(int index, double newValue)
                  {
                      this.OnSet1Value(index);
                      IntPtr p2 = this.m_HandleContainer.Handle;
                      module1.SoMFDouble_set1Value((module1.SoMFDouble*)p2.ToPointer(),index, newValue);
                  }
                  
                /// <summary>
                /// Sets the field to the single value newValue; OnSetValue is called before the
                /// native call, matching op_Assign.
                /// </summary>
                public unsafe void SetValue(double newValue)
                  {
                      this.OnSetValue();
                      IntPtr p1 = this.m_HandleContainer.Handle;
                      module1.SoMFDouble_setValue((module1.SoMFDouble*)p1.ToPointer(),newValue);
                  }
                
        /// <summary>
        /// Passes the construction command straight to the base class, which decides whether a
        /// native instance is created.
        /// </summary>
        protected internal SoMFDouble(ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native SoMFDouble at obj instead of creating one; the base is told
        /// DontCreateInstance so no second native object is made.
        /// </summary>
        protected internal unsafe SoMFDouble(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            // Stays false until every step succeeds, which lets the finally block tell a failed
            // construction from a good one.
            bool passed = false;
            try
            {
                module1.SoMFDouble* p1 = (module1.SoMFDouble*)obj.ToPointer();
                IntPtr ptr = new IntPtr(p1);
                // The handle must be set before InitializeManagedFields, because field wrappers in
                // derived classes compute their addresses from it.
                this.SetUnmanagedHandle(ptr, false);
                
                this.InitializeManagedFields();
                
                passed = true;
            }
            finally
            {
                // Any exception in the try block leaves passed false, so the half-built wrapper is
                // disposed before the exception propagates.
                if (!passed)
                    dispose();
            }
        }
    }
}

/// <exclude/>
namespace CYNOVIA.Inventor.VRMLnodes
{
    /**
     * SoVRMLMetadataDouble
     * \ingroup Nodes
     */
    public class SoVRMLMetadataDouble : SoVRMLMetadataObject
    {
        /// <summary>
        /// Managed wrapper for the node's multiple-double field; it addresses memory inside this
        /// node's native object rather than a separate allocation.
        /// </summary>
        public Fields.SoMFDouble value;

           /// <summary>
           /// Builds the value wrapper from this node's native pointer and then chains to the base,
           /// which sets up the inherited fields.
           /// </summary>
           protected unsafe void InitializeManagedFields()
        {
            IntPtr tmp;
            IntPtr p0 = m_HandleContainer.Handle;
            // The field lives 428 bytes into the native node, so this offset has to match the
            // native layout or the wrapper will read the wrong memory.
            tmp = new IntPtr((byte *)p0 + 428);
            // CreateFromInstance makes the SoMFDouble adopt the address computed above; its own
            // constructor runs the same passed/dispose pattern.
            value = new Fields.SoMFDouble(tmp, ConstructorCommand.CreateFromInstance);
        
            base.InitializeManagedFields();
        }
                
        protected internal SoVRMLMetadataDouble(ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native node; it repeats the field setup inline instead of calling
        /// this.InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoVRMLMetadataDouble(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.SoVRMLMetadataDouble* p1 = (module1.SoVRMLMetadataDouble*)obj.ToPointer();
                IntPtr p2;
                p2 = new IntPtr(p1);
                this.SetUnmanagedHandle(p2, false);

                IntPtr tmp;
                IntPtr p3 = m_HandleContainer.Handle;
                tmp = new IntPtr((byte *)p3 + 428);
                // Same 428-byte offset as InitializeManagedFields, so both paths produce a value
                // wrapper at the same native address.
                value = new Fields.SoMFDouble(tmp, ConstructorCommand.CreateFromInstance);

                // Only the base class's initialization is called here, since the value field was
                // already created just above.
                base.InitializeManagedFields();

                passed = true;
            }
            finally
            {
                // A failure while building value or the base fields disposes this wrapper so no
                // partly wired object escapes.
                if (!passed)
                    dispose();
            }
        }
    }
}

/// <exclude/>
namespace CYNOVIA.Inventor.Nodes
{
    /**
     * SoVertexShaderParameter2f
     * \ingroup Nodes
     */
    public class SoVertexShaderParameter2f : SoVertexShaderParameter
    {
        /// <summary>
        /// Managed wrapper for the parameter's multiple-vec2f field, placed inside this node's
        /// native memory.
        /// </summary>
        public Fields.SoMFVec2f value;

           /// <summary>
           /// Creates the value wrapper at its fixed offset, then lets the base class create its
           /// own fields.
           /// </summary>
           protected unsafe void InitializeManagedFields()
        {
            IntPtr tmp;
            IntPtr p0 = m_HandleContainer.Handle;
            // The field sits 336 bytes into the native object; this must stay in step with the
            // native layout.
            tmp = new IntPtr((byte *)p0 + 336);
            value = new Fields.SoMFVec2f(tmp, ConstructorCommand.CreateFromInstance);
        
            base.InitializeManagedFields();
        }
                
        protected internal SoVertexShaderParameter2f(ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native parameter node and wires value inline before chaining to the
        /// base initializer.
        /// </summary>
        protected internal unsafe SoVertexShaderParameter2f(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.SoVertexShaderParameter2f* p1 = (module1.SoVertexShaderParameter2f*)obj.ToPointer();
                IntPtr p2;
                p2 = new IntPtr(p1);
                this.SetUnmanagedHandle(p2, false);

                IntPtr tmp;
                IntPtr p3 = m_HandleContainer.Handle;
                // Uses the same 336-byte offset as InitializeManagedFields so the two construction
                // paths agree.
                tmp = new IntPtr((byte *)p3 + 336);
                value = new Fields.SoMFVec2f(tmp, ConstructorCommand.CreateFromInstance);

                // Base initialization runs after value exists, matching the order
                // InitializeManagedFields uses.
                base.InitializeManagedFields();

                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
    }
}

/// <exclude/>
namespace CYNOVIA.Inventor.Elements
{
    /**
     * SoProjectionElement
     * \ingroup Elements
     */
    public class SoProjectionElement : SoReplacedElement
    {
           /// <summary>
           /// The element class has no managed fields, so this only chains to the base.
           /// </summary>
           protected void InitializeManagedFields()
        {
        
            base.InitializeManagedFields();
        }
                /// <summary>
                ///  Sets projection in state.
                /// </summary>
                public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state,CYNOVIA.Inventor.Nodes.SoProjection prj)
                  {
                      // Reads SoNetBase.ConstructorMutex and discards it, so that property's
                      // getter runs before the native call is made.
                      _ = SoNetBase.ConstructorMutex;
                      IntPtr p0;
                      // Both the state and the projection are turned into native handles and
                      // passed as raw pointers to the native setter.
                      IntPtr p1 = SoNetBase.GetUnmanagedHandle(state);
                      p0 = SoNetBase.GetUnmanagedHandle(prj);
                      
                      module1.SoProjectionElement_set((module1.SoState*)p1.ToPointer(), (module1.SoProjection*)p0.ToPointer()); 
                  
                      return ;
                  }
                /// <summary>
                ///  Sets projection in state.
                /// </summary>
                public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state,CYNOVIA.Inventor.Nodes.SoNode p0_Argument,CYNOVIA.Inventor.Nodes.SoProjection prj)
                  {
                      // Same getter access as the two-argument Set, done before any handle lookup.
                      _ = SoNetBase.ConstructorMutex;
                      IntPtr p1;
                      IntPtr p2 = SoNetBase.GetUnmanagedHandle(state);
                      p1 = SoNetBase.GetUnmanagedHandle(p0_Argument);
                      IntPtr p3;
                      p3 = SoNetBase.GetUnmanagedHandle(prj);
                      
                      // Forwards the state, node and projection pointers together to the
                      // three-argument native setter.
                      module1.SoProjectionElement_set((module1.SoState*)p2.ToPointer(), (module1.SoNode*)p1.ToPointer(),(module1.SoProjection*)p3.ToPointer()); 
                  
                      return ;
                  }
                /// <summary>
                ///  Returns current projection.
                /// </summary>
                public static unsafe CYNOVIA.Inventor.Projection.SbProjection GetInternalProjection(CYNOVIA.Inventor.Misc.SoState state)
                  {
                      // Same discarded ConstructorMutex read as the Set methods.
                      _ = SoNetBase.ConstructorMutex;
                      IntPtr p1 = SoNetBase.GetUnmanagedHandle(state);
                      IntPtr tmp;
                      module1.SbProjection * p0;
                      p0 = module1.SoProjectionElement_getInternalProjection((module1.SoState*)p1.ToPointer()); 
                  // A null native projection is returned as null rather than wrapped.
                  if (p0 == null) return 
                    null;
                  tmp = new IntPtr((void *)p0);
                  // Otherwise the managed SbProjection for that native pointer is obtained from
                  // PanObjectManager; a result of another type becomes null through the as cast.
                  return PanObjectManager.GetManagedObjectFor(tmp, typeof(CYNOVIA.Inventor.Projection.SbProjection),  false) as CYNOVIA.Inventor.Projection.SbProjection;
                  }
        
        protected internal SoProjectionElement(ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native element; the passed flag disposes the wrapper if
        /// InitializeManagedFields throws.
        /// </summary>
        protected internal unsafe SoProjectionElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.SoProjectionElement* p1 = (module1.SoProjectionElement*)obj.ToPointer();
                IntPtr ptr = new IntPtr(p1);
                this.SetUnmanagedHandle(ptr, false);
                
                this.InitializeManagedFields();
                
                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
    }
}

/// <exclude/>
namespace CYNOVIA.Inventor.Elements
{
    /**
     * SoFontSizeElement
     * \ingroup Elements
     */
    public class SoFontSizeElement : SoFloatElement
    {
           /// <summary>
           /// No managed fields of its own; only chains to the base element initializer.
           /// </summary>
           protected void InitializeManagedFields()
        {
        
            base.InitializeManagedFields();
        }
                /// <summary>
                /// Sets font size in state, affecting all shape nodes which follow.
                /// </summary>
                public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state,float size)
                  {
                      // Reads ConstructorMutex and discards it before converting the state, as
                      // every static method in this class does.
                      _ = SoNetBase.ConstructorMutex;
                      IntPtr p1 = SoNetBase.GetUnmanagedHandle(state);
                      // Passes the state pointer and the float size directly to the native setter;
                      // no range check is made here.
                      module1.SoFontSizeElement_set((module1.SoState*)p1.ToPointer(), size); 
                  
                      
                      return ;
                  }
                /// <summary>
                /// Sets font size in state, affecting all shape nodes which follow. The node argument is included for compatibility with Inventor. Document coordinates are specified in this case.
                /// </summary>
                public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state,CYNOVIA.Inventor.Nodes.SoNode p0_Argument,float size)
                  {
                      // Same discarded ConstructorMutex read as the two-argument Set.
                      _ = SoNetBase.ConstructorMutex;
                      IntPtr p1;
                      IntPtr p2 = SoNetBase.GetUnmanagedHandle(state);
                      p1 = SoNetBase.GetUnmanagedHandle(p0_Argument);
                      // Forwards the node pointer along with the state and size to the
                      // three-argument native setter.
                      module1.SoFontSizeElement_set((module1.SoState*)p2.ToPointer(), (module1.SoNode*)p1.ToPointer(),size); 
                  
                      
                      return ;
                  }
                /// <summary>
                /// Returns current font size.
                /// </summary>
                public static unsafe float Get(CYNOVIA.Inventor.Misc.SoState state)
                  {
                      // Same discarded ConstructorMutex read before reading the state.
                      _ = SoNetBase.ConstructorMutex;
                      float result;
                      IntPtr p1 = SoNetBase.GetUnmanagedHandle(state);
                      // Reads the current font size from the native state for the given SoState.
                      result = module1.SoFontSizeElement_get((module1.SoState*)p1.ToPointer()); 
                  return 
                    result;
                  }
                /// <summary>
                ///  Returns default font size.
                /// </summary>
                public static unsafe float GetDefault()
                  {
                      // Needs no state; only the discarded ConstructorMutex read happens before
                      // the native call.
                      _ = SoNetBase.ConstructorMutex;
                      float result;
                      result = module1.SoFontSizeElement_getDefault(); 
                  return 
                    result;
                  }
        
        protected internal SoFontSizeElement(ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native element and disposes the wrapper if setup fails.
        /// </summary>
        protected internal unsafe SoFontSizeElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.SoFontSizeElement* p1 = (module1.SoFontSizeElement*)obj.ToPointer();
                IntPtr ptr = new IntPtr(p1);
                this.SetUnmanagedHandle(ptr, false);
                
                this.InitializeManagedFields();
                
                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
    }
}

/// <exclude/>
namespace CYNOVIA.Inventor.Fields
{
    /**
     * SoSFPlane
     * \ingroup Fields
     */
    public class SoSFPlane : SoSField
    {
           /// <summary>
           /// The single-plane field has no managed sub-fields, so this only chains to the base.
           /// </summary>
           protected void InitializeManagedFields()
        {
        
            base.InitializeManagedFields();
        }
            
                  /// <summary>
                  /// Overload operator ==
                  /// </summary>
                 [return: MarshalAs(UnmanagedType.U1)]
                  public static unsafe bool operator== ( SoSFPlane dst, SoSFPlane otherField)
                  {
                      // The other handle is fetched before identity and null are checked, as in
                      // the multi-field operators.
                      IntPtr p1 = SoNetBase.GetUnmanagedHandle(otherField);
                      // Identical references, including two nulls, are equal without asking the
                      // native side.
                      if (ReferenceEquals(dst, otherField))
                          return true;
                      if (ReferenceEquals(dst, null) || ReferenceEquals(otherField, null))
                          return false;
                      IntPtr p2 = dst.m_HandleContainer.Handle;
                      // Only a native result of 1 counts as equal.
                      bool result = (module1.SoSFPlane_op_eq((module1.SoSFPlane*)p2.ToPointer(), (module1.SoSFPlane*)p1.ToPointer()) == 1);
                      return result;    //May seem weird, because result is a bool, but in UMA this is an int.
                  }
            
                  /// <summary>
                  /// Overload operator !=
                  /// </summary>
                 [return: MarshalAs(UnmanagedType.U1)]
                  public static unsafe bool operator!= ( SoSFPlane dst, SoSFPlane otherField)
                  {
                      // Mirror of operator==: the other handle is read first, then identity and
                      // null settle the simple cases.
                      IntPtr p1 = SoNetBase.GetUnmanagedHandle(otherField);
                      if (ReferenceEquals(dst, otherField))
                          return false;
                      if (ReferenceEquals(dst, null) || ReferenceEquals(otherField, null))
                          return true;
                      IntPtr p2 = dst.m_HandleContainer.Handle;
                      // Only a native result of 1 counts as not equal.
                      bool result = (module1.SoSFPlane_op_ne((module1.SoSFPlane*)p2.ToPointer(), (module1.SoSFPlane*)p1.ToPointer()) == 1);
                      return result;    //May seem weird, because result is a bool, but in UMA this is an int.
                  }
            
                /// <summary>
                /// Reads the native plane and turns it into a managed SbPlane through
                /// SbPlane.marshall.
                /// </summary>
                public unsafe SbPlane GetValue()
                  {
                      IntPtr tmp;
                      module1.SbPlane * p0_tmp;
                      IntPtr p1 = m_HandleContainer.Handle;
                      // Unlike the wrapper-returning methods, the native pointer is handed to
                      // marshall without a null test.
                      p0_tmp = module1.SoSFPlane_getValue((module1.SoSFPlane*)p1.ToPointer());
                      tmp = new IntPtr((void *)p0_tmp);
                      return SbPlane.marshall(tmp);
                  }
                
        protected internal SoSFPlane(ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native SoSFPlane; failure during setup disposes the wrapper.
        /// </summary>
        protected internal unsafe SoSFPlane(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.SoSFPlane* p1 = (module1.SoSFPlane*)obj.ToPointer();
                IntPtr ptr = new IntPtr(p1);
                this.SetUnmanagedHandle(ptr, false);
                
                this.InitializeManagedFields();
                
                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
    }
}

/// <exclude/>
namespace CYNOVIA.MeshViz.Data
{
    /**
     * PoMesh3DVecCrossSection
     * \ingroup VizData
     */
    public class PoMesh3DVecCrossSection : PoMesh3DVec
    {
        /// <summary>
        /// Plane field wrapper at offset 2760 inside the native cross-section object.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFPlane plane;
        /// <summary>
        /// Enum field wrapper at offset 2808; its values correspond to the ProjectionTypes enum
        /// declared below.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFEnum projectionType;

           /// <summary>
           /// Creates both field wrappers from this object's own native pointer, then chains to the
           /// base initializer.
           /// </summary>
           protected unsafe void InitializeManagedFields()
        {
            IntPtr tmp, tmp2;
            IntPtr p0 = m_HandleContainer.Handle;
            // The two offsets, 2760 and 2808, must match the native object layout; each wrapper
            // adopts its address with CreateFromInstance.
            tmp = new IntPtr((byte *)p0 + 2760);
            plane = new CYNOVIA.Inventor.Fields.SoSFPlane(tmp, SoNetBase.ConstructorCommand.CreateFromInstance);
            // The handle is read again for the second field; it is the same pointer as p0.
            IntPtr p2 = m_HandleContainer.Handle;
            tmp2 = new IntPtr((byte *)p2 + 2808);
            projectionType = new CYNOVIA.Inventor.Fields.SoSFEnum(tmp2, SoNetBase.ConstructorCommand.CreateFromInstance);
        
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Returns the class-wide nodekit catalog; no instance is needed, only the discarded
        /// ConstructorMutex read before the native call.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {            
            _ = SoNetBase.ConstructorMutex;
            module1.SoNodekitCatalog* p0;

            p0 = module1.PoMesh3DVecCrossSection_GetClassNodekitCatalog();
            // A null native catalog becomes null rather than a wrapper.
            if (p0==null)
                return null;
            IntPtr p1 = new IntPtr(p0);
            // Otherwise the managed SoNodekitCatalog for the pointer comes from PanObjectManager;
            // a wrapper of another type becomes null through the as cast.
            return PanObjectManager.GetManagedObjectFor(p1, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
        }
                
                /// <summary>
                ///  List of projection types.
                /// </summary>
                public enum ProjectionTypes
                {
                    /// <summary>
                    ///  Allow nodes to project on normal
                    /// </summary>
                    PROJECTION_ON_NORMAL = 2,
                    /// <summary>
                    ///  Allow nodes to project on the plane
                    /// </summary>
                    PROJECTION_ON_PLANE = 1,
                    /// <summary>
                    ///  Forbid nodes to project themself
                    /// </summary>
                    NO_PROJECTION = 0,
                };
                /// <summary>
                /// Passes the construction command to the base, which decides whether a native
                /// instance is created.
                /// </summary>
                protected internal PoMesh3DVecCrossSection(SoNetBase.ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native cross-section object and builds plane and projectionType
        /// through InitializeManagedFields.
        /// </summary>
        protected internal unsafe PoMesh3DVecCrossSection(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.PoMesh3DVecCrossSection* p1 = (module1.PoMesh3DVecCrossSection*)obj.ToPointer();
                IntPtr ptr = new IntPtr(p1);
                this.SetUnmanagedHandle(ptr, false);
                
                // This class's InitializeManagedFields is called, so the constructor wires plane
                // and projectionType and then the inherited fields.
                this.InitializeManagedFields();
                
                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
    }
    /**
     * PoMesh3DVecGridCrossSection
     * \ingroup VizData
     */
    public class PoMesh3DVecGridCrossSection : PoMesh3DVecCrossSection
    {
        /// <summary>
        /// Grid spacing float field at offset 2896 inside the native grid cross-section object.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat gridSpacing;

           /// <summary>
           /// Creates gridSpacing and then calls the parent's InitializeManagedFields, which in
           /// turn creates plane and projectionType.
           /// </summary>
           protected unsafe void InitializeManagedFields()
        {
            IntPtr tmp;
            IntPtr p0 = m_HandleContainer.Handle;
            // The 2896 offset lies past the parent's fields at 2760 and 2808, and must match the
            // native layout.
            tmp = new IntPtr((byte *)p0 + 2896);
            gridSpacing = new CYNOVIA.Inventor.Fields.SoSFFloat(tmp, SoNetBase.ConstructorCommand.CreateFromInstance);
        
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Same pattern as the parent's catalog getter, but for this class's own native catalog.
        /// </summary>
        public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {            
            _ = SoNetBase.ConstructorMutex;
            module1.SoNodekitCatalog* p0;

            p0 = module1.PoMesh3DVecGridCrossSection_GetClassNodekitCatalog();
            // A null native catalog becomes null rather than a wrapper.
            if (p0==null)
                return null;
            IntPtr p1 = new IntPtr(p0);
            return PanObjectManager.GetManagedObjectFor(p1, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
        }
                
        protected internal PoMesh3DVecGridCrossSection(SoNetBase.ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native grid cross-section and wires gridSpacing inline.
        /// </summary>
        protected internal unsafe PoMesh3DVecGridCrossSection(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.PoMesh3DVecGridCrossSection* p1 = (module1.PoMesh3DVecGridCrossSection*)obj.ToPointer();
                IntPtr p2;
                p2 = new IntPtr(p1);
                this.SetUnmanagedHandle(p2, false);

                IntPtr tmp;
                IntPtr p3 = m_HandleContainer.Handle;
                tmp = new IntPtr((byte *)p3 + 2896);
                // Same 2896 offset as InitializeManagedFields, so both construction paths build
                // gridSpacing at the same address.
                gridSpacing = new CYNOVIA.Inventor.Fields.SoSFFloat(tmp, SoNetBase.ConstructorCommand.CreateFromInstance);

                // base here resolves to PoMesh3DVecCrossSection.InitializeManagedFields, so plane
                // and projectionType are still created, then that method continues up the chain.
                base.InitializeManagedFields();

                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
    }
}

/// <exclude/>
namespace CYNOVIA.VolumeViz.Details
{
    /**
     * SoOrthoSliceDetail
     * \ingroup VizDetails
     */
    public class SoOrthoSliceDetail : CYNOVIA.Inventor.Details.SoDetail
    {
           /// <summary>
           /// The detail has no managed fields, so this only chains to the base.
           /// </summary>
           protected void InitializeManagedFields()
        {
        
            base.InitializeManagedFields();
        }
                
                /// <summary>
                /// Returns the picked value as a 64-bit integer read from the native detail;
                /// GetValueD returns the same query as a double.
                /// </summary>
                public unsafe long GetValue()
                  {
                      IntPtr p0 = this.m_HandleContainer.Handle;
                      long result = module1.SoOrthoSliceDetail_getValue((module1.SoOrthoSliceDetail*)p0.ToPointer());
                      return result;
                  }
                
                /// <summary>
                /// Marshals the native integer data position into a managed SbVec3i32; the returned
                /// pointer is not null-checked.
                /// </summary>
                public unsafe CYNOVIA.Inventor.SbVec3i32 GetValueDataPos()
                  {
                      IntPtr tmp;
                      IntPtr p0 = this.m_HandleContainer.Handle;
                      tmp = new IntPtr((void *)module1.SoOrthoSliceDetail_getValueDataPos((module1.SoOrthoSliceDetail*)p0.ToPointer()));
                      return CYNOVIA.Inventor.SbVec3i32.marshall(tmp);
                  }
                
                /// <summary>
                /// Double form of the value read by GetValue.
                /// </summary>
                public unsafe double GetValueD()
                  {
                      IntPtr p0 = this.m_HandleContainer.Handle;
                      double result = module1.SoOrthoSliceDetail_getValueD((module1.SoOrthoSliceDetail*)p0.ToPointer());
                      return result;
                  }
        
        protected internal SoOrthoSliceDetail(SoNetBase.ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native detail object and disposes the wrapper on setup failure.
        /// </summary>
        protected internal unsafe SoOrthoSliceDetail(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.SoOrthoSliceDetail* p1 = (module1.SoOrthoSliceDetail*)obj.ToPointer();
                IntPtr ptr = new IntPtr(p1);
                this.SetUnmanagedHandle(ptr, false);
                
                this.InitializeManagedFields();
                
                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
        
                /// <summary>
                /// Marshals the native object-space position into a managed SbVec3f, without a null
                /// test on the returned pointer.
                /// </summary>
                public unsafe CYNOVIA.Inventor.SbVec3f GetValueObjectPos()
                  {
                      IntPtr tmp;
                      IntPtr p0 = this.m_HandleContainer.Handle;
                      tmp = new IntPtr((void *)module1.SoOrthoSliceDetail_getValueObjectPos((module1.SoOrthoSliceDetail*)p0.ToPointer()));
                      return CYNOVIA.Inventor.SbVec3f.marshall(tmp);
                  }
                
            }
}

/// <exclude/>
namespace CYNOVIA.Inventor.Actions
{
    /**
     * SoWriteAction
     * \ingroup Actions
     */
    public class SoWriteAction : SoAction
    {
           /// <summary>
           /// The action has no managed fields, so this only chains to the base.
           /// </summary>
           protected void InitializeManagedFields()
        {
        
            base.InitializeManagedFields();
        }
                /// <summary>
                /// Sets action to write all EXTERNPROTO definitions found in a VRML scene
                /// </summary>
                public unsafe void WriteEXTERNPROTO(CYNOVIA.Inventor.VRMLnodes.SoVRMLEXTERNPROTODef externprotoDef)
                  {
                      IntPtr p1;
                      IntPtr p0 = this.m_HandleContainer.Handle;
                      // The definition wrapper is converted to its native handle and passed with
                      // this action's pointer.
                      p1 = SoNetBase.GetUnmanagedHandle(externprotoDef);
                      module1.SoWriteAction_writeEXTERNPROTO((module1.SoWriteAction*)p0.ToPointer(), (module1.SoVRMLEXTERNPROTODef*)p1.ToPointer()); 
                  
                  return ;
                  }
                /// <summary>
                /// Sets action to write all PROTO definitions found in a VRML scene
                /// </summary>
                public unsafe void WritePROTO(CYNOVIA.Inventor.VRMLnodes.SoVRMLPROTODef protoDef)
                  {
                      IntPtr p1;
                      IntPtr p0 = this.m_HandleContainer.Handle;
                      // Same conversion as WriteEXTERNPROTO, for a PROTO definition.
                      p1 = SoNetBase.GetUnmanagedHandle(protoDef);
                      module1.SoWriteAction_writePROTO((module1.SoWriteAction*)p0.ToPointer(), (module1.SoVRMLPROTODef*)p1.ToPointer()); 
                  
                  return ;
                  }
                /// <summary>
                /// Sets action to write all PROTO definitions found in a VRML scene This need ot be called only once, when WritePROTO() is applied the second time, all proto defs will be redefined in the file
                /// </summary>
                public unsafe void WriteAllPROTO()
                  {
                      // Takes no argument; only this action's native pointer is passed.
                      IntPtr p1 = this.m_HandleContainer.Handle;
                      module1.SoWriteAction_writeAllPROTO((module1.SoWriteAction*)p1.ToPointer()); 
                  
                  return ;
                  }
                /// <summary>
                /// Returns the managed SoOutput wrapper for the native output this action writes
                /// to.
                /// </summary>
                public unsafe SoOutput GetOutput()
                  {
                      IntPtr tmp;
                      module1.SoOutput * p0_tmp;
                      IntPtr p1 = m_HandleContainer.Handle;
                      p0_tmp = module1.SoWriteAction_getOutput((module1.SoWriteAction*)p1.ToPointer()); 
                  // A null native output is returned as null.
                  if (p0_tmp == null) return 
                    null;
                  tmp = new IntPtr((void *)p0_tmp);
                  // Otherwise the wrapper comes from PanObjectManager; an object of another type
                  // becomes null through the as cast.
                  return PanObjectManager.GetManagedObjectFor(tmp, typeof(SoOutput),  false) as SoOutput;
                  }
        
        protected internal SoWriteAction(SoNetBase.ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native write action and disposes the wrapper on setup failure.
        /// </summary>
        protected internal unsafe SoWriteAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.SoWriteAction* p1 = (module1.SoWriteAction*)obj.ToPointer();
                IntPtr ptr = new IntPtr(p1);
                this.SetUnmanagedHandle(ptr, false);
                
                this.InitializeManagedFields();
                
                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
    }
}

/// <exclude/>
namespace CYNOVIA.Inventor.Elements
{
    /**
     * SoProfileElement
     * \ingroup Elements
     */
    public class SoProfileElement : SoAccumulatedElement
    {
           /// <summary>
           /// The element has no managed fields, so this only chains to the base.
           /// </summary>
           protected void InitializeManagedFields()
        {
        
            base.InitializeManagedFields();
        }
                /// <summary>
                /// Adds one profile to state.
                /// </summary>
                public static unsafe void Add(CYNOVIA.Inventor.Misc.SoState state,SoProfile profile)
                  {
                      // Reads ConstructorMutex and discards it before the handle lookups, as the
                      // other static element methods do.
                      _ = SoNetBase.ConstructorMutex;
                      IntPtr p1;
                      IntPtr p2 = SoNetBase.GetUnmanagedHandle(state);
                      p1 = SoNetBase.GetUnmanagedHandle(profile);
                      
                      // Passes the state and profile pointers to the native add, which appends to
                      // the state's profile list.
                      module1.SoProfileElement_add((module1.SoState*)p2.ToPointer(), (module1.SoProfile*)p1.ToPointer()); 
                  
                      return ;
                  }
                /// <summary>
                /// Returns list of profiles from state. Must not be modified.
                /// </summary>
                public static unsafe SoNodeList Get(CYNOVIA.Inventor.Misc.SoState state)
                  {
                      // Same discarded ConstructorMutex read before reading the state.
                      _ = SoNetBase.ConstructorMutex;
                      SoNodeList tmp;
                      IntPtr p0 = SoNetBase.GetUnmanagedHandle(state);
                      // A fresh managed SoNodeList is created on each call and filled from the
                      // native list with CopyFrom.
                      tmp = new SoNodeList();
                      tmp.CopyFrom(module1.SoProfileElement_get((module1.SoState*)p0.ToPointer())); 
                  
                      return 
                            tmp;
                  }
                /// <summary>
                /// Indicates a profile type.
                /// </summary>
                public enum Profiles
                {
                    /// <summary>
                    /// add profile to current list
                    /// </summary>
                    ADD_TO_CURRENT = 2,
                    /// <summary>
                    /// erase previous list, and start just this one
                    /// </summary>
                    START_NEW = 1,
                    /// <summary>
                    /// erase previous list, and start just this one, initial state
                    /// </summary>
                    START_FIRST = 0,
                };
                protected internal SoProfileElement(ConstructorCommand c) : base(c) {}
        /// <summary>
        /// Adopts an existing native element and disposes the wrapper on setup failure.
        /// </summary>
        protected internal unsafe SoProfileElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            bool passed = false;
            try
            {
                module1.SoProfileElement* p1 = (module1.SoProfileElement*)obj.ToPointer();
                IntPtr p2;
                p2 = new IntPtr(p1);
                this.SetUnmanagedHandle(p2, false);

                this.InitializeManagedFields();

                passed = true;
            }
            finally
            {
                if (!passed)
                    dispose();
            }
        }
    }
}
