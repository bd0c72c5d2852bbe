namespace CYNOVIA.Inventor.Win.Viewers
{
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Win.Viewers;
using CYNOVIA.Inventor.Conversion;
using CYNOVIA.Inventor.IntPtrExtensions;
using CYNOVIA.Inventor.Fields;


  /// <summary>
  /// Managed wrapper class for SoWinExaminerViewer
  /// </summary>
  public class SoWinExaminerViewer : SoWinFullViewer
  {
    /// <summary>
    /// Initializes mandatory fields.
    /// </summary>
    protected void InitializeManagedFields()
    {
      /* calling user overload for class SoWinFullViewer ... */
      base.InitializeManagedFields(); 
    }

    /// <summary>
    /// Stops the animation (spin).
    /// </summary>
    unsafe public void StopAnimating()
    {
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      Module1.aicm((global::SoWinExaminerViewer*)thisHandle.ToPointer());
    }

    /// <summary>
    /// Checks whether the viewer is animating or not.
    /// </summary>
    /// <returns>
    /// Returns TRUE if the viewer is currently animating.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe public bool IsAnimating()
    {

      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      // The native call returns an int flag, and any non-zero value counts as true, not only 1.
      return (Module1.aich((global::SoWinExaminerViewer*)thisHandle.ToPointer()) != 0);
    }

    /// <summary>
    /// Protected constructor, to be used by derived classes.
    /// </summary>
    /// <param name="c">Dummy variable used to resolve constructor overload</param>
    protected internal SoWinExaminerViewer(SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// Uses the defaults of the longest constructor: null name, decorations inside the parent,
    /// BUILD_ALL. Every public constructor here passes BROWSER as the viewer type.
    /// </summary>
    public SoWinExaminerViewer(System.Windows.Forms.Control parent)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // Stays false unless CommonConstructor returns normally. The finally block then disposes the
      // half-built viewer before the exception leaves the constructor.
      bool rB_hasAggregationSucceded = false;
      try
      {
        CommonConstructor(parent, null, true, BuildFlags.BUILD_ALL, CYNOVIA.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
        rB_hasAggregationSucceded = true;
      }
      finally
      {
        if (!rB_hasAggregationSucceded)
        {
          base.Dispose();
        }
      }
    }

    /// <summary>
    /// Passes both a null parent and a null name. How a missing parent is handled is left to
    /// CommonConstructor.
    /// </summary>
    public SoWinExaminerViewer()
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // Set only after CommonConstructor succeeds; any failure disposes the partial viewer in the
      // finally block.
      bool rB_hasAggregationSucceded = false;
      try
      {
        CommonConstructor(null, null, true, BuildFlags.BUILD_ALL, CYNOVIA.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
        rB_hasAggregationSucceded = true;
      }
      finally
      {
        if (!rB_hasAggregationSucceded)
        {
          base.Dispose();
        }
      }
    }
    /// <summary>
    /// Wrapper class instance constructor for C++ SoWinExaminerViewer*
    /// </summary>
    /// <param name="parent">
    ///   Parent widget (in the windowing system sense), in which the viewer component will be put.
    /// </param>
    /// <param name="name">
    ///   Name of construction object.
    /// </param>
    /// <param name="buildInsideParent">
    ///   Flag indicating wether the decorations should be included or not.
    ///   If FALSE, only the rendering scene graph is visible.
    /// </param>
    /// <param name="flag">
    ///   Type of build, <see cref="enum:CYNOVIA.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags"/>
    /// </param>
    public SoWinExaminerViewer(System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, CYNOVIA.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags flag)
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool rB_hasAggregationSucceded = false;
      try
      {
        // Only the build flag is chosen by the caller here; the type stays BROWSER.
        CommonConstructor(parent, name, buildInsideParent, flag, CYNOVIA.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
        rB_hasAggregationSucceded = true;
      }
      finally
      {
        // Reached with the flag still false when CommonConstructor threw, so the partial object is
        // released.
        if (!rB_hasAggregationSucceded)
        {
          base.Dispose();
        }
      }
    }

    /// <summary>
    /// Wrapper class instance constructor for C++ SoWinExaminerViewer*
    /// </summary>
    /// <param name="parent">
    ///   Parent widget (in the windowing system sense), in which the viewer component will be put.
    /// </param>
    /// <param name="name">
    ///   Name of construction object.
    /// </param>
    /// <param name="buildInsideParent">
    ///   Flag indicating wether the decorations should be included or not.
    ///   If FALSE, only the rendering scene graph is visible.
    /// </param>
    public SoWinExaminerViewer(System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent)
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool rB_hasAggregationSucceded = false;
      try
      {
        // Same as the four-argument form, with the flag fixed at BUILD_ALL.
        CommonConstructor(parent, name, buildInsideParent, CYNOVIA.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL, CYNOVIA.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
        rB_hasAggregationSucceded = true;
      }
      finally
      {
        if (!rB_hasAggregationSucceded)
        {
          base.Dispose();
        }
      }
    }

    /// <summary>
    /// Wrapper class instance constructor for C++ SoWinExaminerViewer*
    /// </summary>
    /// <param name="parent">
    ///   Parent widget (in the windowing system sense), in which the viewer component will be put.
    /// </param>
    /// <param name="name">
    ///   Name of construction object.
    /// </param>
    public SoWinExaminerViewer(System.Windows.Forms.Control parent, string name)
    : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      bool rB_hasAggregationSucceded = false;
      try
      {
        // buildInsideParent defaults to true, as in the single-argument constructor.
        CommonConstructor(parent, name, true, CYNOVIA.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL, CYNOVIA.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
        rB_hasAggregationSucceded = true;
      }
      finally
      {
        if (!rB_hasAggregationSucceded)
        {
          base.Dispose();
        }
      }
    }

    /// <summary>
    /// Returns feedback size in pixels.    To change this size, please use
    /// <see cref="SetFeedbackSize"/>.
    /// </summary>
    /// <returns>
    /// Returns feedback size in pixels.   
    /// </returns>
    unsafe public int GetFeedbackSize()
    {
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      // The size comes back exactly as the native side reports it, with no conversion or range
      // check.
      return Module1.aicf((global::SoWinExaminerViewer*)thisHandle.ToPointer());
    }

    /// <summary>
    /// Sets the animation enabled. 
    /// </summary>
    /// <param name="onOrOff">
    ///     Set to TRUE for turning animation mode on, FALSE for turning it off.
    /// </param>
    unsafe public void SetAnimationEnabled([MarshalAs(UnmanagedType.U1)] bool onOrOff)
    {
      int valueOnOrOff;
      // The native setter takes an int, so the bool is narrowed to exactly 0 or 1.
      if (onOrOff == false) { valueOnOrOff = 0; } else { valueOnOrOff = 1; }

      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      Module1.aicl((global::SoWinExaminerViewer*)thisHandle.ToPointer(), valueOnOrOff);
    }

    /// <summary>
    /// Check for animation mode.
    /// </summary>
    /// <remarks>
    /// Returns TRUE if animation mode is turned on, or FALSE otherwise.
    /// </remarks>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe public bool IsAnimationEnabled()
    {

      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      // Any non-zero native result means enabled.
      return (Module1.aicg((global::SoWinExaminerViewer*)thisHandle.ToPointer()) != 0);
    }

    /// <summary>
    /// Turns the rotation center feedback on or off.    
    /// </summary>
    unsafe public void SetFeedbackVisibility([MarshalAs(UnmanagedType.U1)] bool onOrOff)
    {
      int valueOnOrOff;
      // The bool becomes 0 or 1 because the native side expects an int.
      if (onOrOff == false) { valueOnOrOff = 0; } else { valueOnOrOff = 1; }

      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      Module1.aicj((global::SoWinExaminerViewer*)thisHandle.ToPointer(), valueOnOrOff);
    }

    /// <summary>
    /// Returns whether the rotation center feedback is visible or not. 
    /// </summary>
    /// <returns>
    /// Returns whether the rotation center feedback is visible or not.  
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe public bool IsFeedbackVisible()
    {
      
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      // Any non-zero native value is treated as visible.
      return (Module1.aice((global::SoWinExaminerViewer*)thisHandle.ToPointer()) != 0);
    }

    /// <summary>
    /// Set feedback object size in pixels. 
    /// </summary>
    /// <param name="newSize">
    /// New diameter for feedback object.
    /// </param>
    unsafe public void SetFeedbackSize(int newSize)
    {
      System.IntPtr thisHandle = this.m_HandleContainer.Handle;
      // newSize reaches the native setter as given; zero or negative values are not rejected here.
      Module1.aick((global::SoWinExaminerViewer*)thisHandle.ToPointer(), newSize);
    }

    public void Dispose()
    {
      // Suppressing finalization stops the finalizer from repeating cleanup after this explicit
      // call.
      System.GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }

    /// <summary>
    /// Base of the viewing functions nested below. It owns the single GCHandle that roots the
    /// viewer passed to SetViewer.
    /// </summary>
    public class SoViewingFunction : SoNetBase
    {
      /// <summary>
      /// Strong handle on the managed viewer from the last SetViewer call. It keeps that wrapper
      /// alive while the native function refers to its native viewer, and holds at most one viewer
      /// at a time.
      /// </summary>
      private GCHandle m_setViewer_viewer_StrongReference;

      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Only used in a driver which drives the viewer mode.
      /// </summary>
      unsafe public void SetViewer(SoWinViewer viewer)
      {
        // The previous root is released first; otherwise each call would leave the old viewer
        // rooted for good, because a Normal handle that is never freed keeps its target alive.
        if (m_setViewer_viewer_StrongReference.IsAllocated)
        {
          m_setViewer_viewer_StrongReference.Free();
        }
        // A null viewer only clears the root. The native call below still runs, so the native side
        // is updated as well.
        if (viewer != null)
        {
          // A Normal handle is a strong root; a Weak one would not keep the viewer alive.
          GCHandle handleStrongRef = GCHandle.Alloc(viewer, GCHandleType.Normal);
          m_setViewer_viewer_StrongReference = handleStrongRef;
        }

        // The handle is read after rooting, so the viewer is alive when its native pointer is
        // handed over.
        IntPtr arg_viewer_handle = SoNetBase.GetUnmanagedHandle(viewer);
        System.IntPtr thisHandle = this.m_HandleContainer.Handle;
        Module1.aicd((global::SoWinExaminerViewer.SoViewingFunction*)thisHandle.ToPointer(), (global::SoWinViewer*)arg_viewer_handle.ToPointer());
      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected SoViewingFunction(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="component:name(Inventor_64_Net.Local_HTMLs.coin_html.SoWinViewerViewingFunction)">SoWinViewerViewingFunction</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingFunction object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingFunction.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected SoViewingFunction(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Set only after the handle is stored; otherwise the finally block disposes the wrapper.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // obj must point at a native viewing function, because the cast reinterprets the address
          // without checking its type.
          global::SoWinExaminerViewer.SoViewingFunction* objTMP = (global::SoWinExaminerViewer.SoViewingFunction*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          // No InitializeManagedFields call follows, because this class has no field wrappers to
          // build.
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // Suppressing finalization prevents a second cleanup by the finalizer.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the dolly viewing function. It adds no members, so setting the handle is all its
    /// aggregating constructor does.
    /// </summary>
    public class SoViewingDolly : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingDolly(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingDolly">SoWinViewerViewingDolly</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingDolly object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingDolly.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingDolly(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Stays false if storing the handle throws, and the finally block then disposes the
        // wrapper.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // obj must address a native SoViewingDolly, because the cast does not check its type.
          global::SoWinExaminerViewer.SoViewingDolly* objTMP = (global::SoWinExaminerViewer.SoViewingDolly*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // Keeps the finalizer from running cleanup again after Dispose.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the empty viewing function. It has no fields of its own, so construction only
    /// stores the handle.
    /// </summary>
    public class SoViewingEmpty : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingEmpty(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingEmpty">SoWinViewerViewingEmpty</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingEmpty object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingEmpty.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingEmpty(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // False until the handle is stored; an exception before that disposes the partial wrapper.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // The caller must pass a native SoViewingEmpty; the cast only reinterprets the pointer.
          global::SoWinExaminerViewer.SoViewingEmpty* objTMP = (global::SoWinExaminerViewer.SoViewingEmpty*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // Finalization is suppressed so cleanup is not repeated by the finalizer.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the reverse dolly viewing function. Its constructor only attaches the native
    /// handle, because there are no managed fields.
    /// </summary>
    public class SoViewingReverseDolly : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingReverseDolly(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingReverseDolly">SoWinViewerViewingReverseDolly</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingReverseDolly object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingReverseDolly.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingReverseDolly(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Guards the finally block, which disposes the object only when storing the handle did not
        // finish.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // obj must point at a native SoViewingReverseDolly; nothing here checks it.
          global::SoWinExaminerViewer.SoViewingReverseDolly* objTMP = (global::SoWinExaminerViewer.SoViewingReverseDolly*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // Suppressing finalization prevents a second cleanup by the finalizer.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the X rotation viewing function. It declares no fields, so there is nothing to
    /// initialize beyond the handle.
    /// </summary>
    public class SoViewingRotationX : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingRotationX(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingRotationX">SoWinViewerViewingRotationX</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingRotationX object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingRotationX.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingRotationX(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Remains false if SetUnmanagedHandle throws, which makes the finally block dispose the
        // wrapper.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // The pointer must refer to a native SoViewingRotationX; the cast is unchecked.
          global::SoWinExaminerViewer.SoViewingRotationX* objTMP = (global::SoWinExaminerViewer.SoViewingRotationX*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // After an explicit Dispose the finalizer is suppressed to avoid repeating cleanup.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the viewer-relative X rotation function. It is field-free, so construction is
    /// only handle attachment.
    /// </summary>
    public class SoViewingRotationXViewer : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingRotationXViewer(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingRotationXViewer">SoWinViewerViewingRotationXViewer</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingRotationXViewer object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingRotationXViewer.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingRotationXViewer(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // False until the handle is stored; on failure the partial wrapper is disposed.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // The caller must supply a native SoViewingRotationXViewer, because the type is not
          // verified.
          global::SoWinExaminerViewer.SoViewingRotationXViewer* objTMP = (global::SoWinExaminerViewer.SoViewingRotationXViewer*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // Suppressing finalization keeps the finalizer from running cleanup twice.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the Y rotation viewing function. With no managed fields, its constructor only
    /// stores the handle.
    /// </summary>
    public class SoViewingRotationY : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingRotationY(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingRotationY">SoWinViewerViewingRotationY</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingRotationY object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingRotationY.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingRotationY(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Set only after the handle is attached, so the finally block disposes a wrapper whose
        // attach failed.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // obj must hold the address of a native SoViewingRotationY; the cast does not check it.
          global::SoWinExaminerViewer.SoViewingRotationY* objTMP = (global::SoWinExaminerViewer.SoViewingRotationY*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // The finalizer is suppressed so cleanup is not repeated.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the viewer-relative Y rotation function. It has no fields, and only the handle
    /// is set when it is built.
    /// </summary>
    public class SoViewingRotationYViewer : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingRotationYViewer(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingRotationYViewer">SoWinViewerViewingRotationYViewer</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingRotationYViewer object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingRotationYViewer.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingRotationYViewer(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Stays false if attaching the handle throws, and the finally block then disposes the
        // object.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // The pointer must be a native SoViewingRotationYViewer; the cast trusts the caller.
          global::SoWinExaminerViewer.SoViewingRotationYViewer* objTMP = (global::SoWinExaminerViewer.SoViewingRotationYViewer*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // Suppressing finalization prevents a second cleanup by the finalizer.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the Z rotation viewing function. It has no field wrappers, so construction stops
    /// after storing the handle.
    /// </summary>
    public class SoViewingRotationZ : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingRotationZ(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingRotationZ">SoWinViewerViewingRotationZ</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingRotationZ object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingRotationZ.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingRotationZ(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // False until SetUnmanagedHandle returns; otherwise the partial wrapper is disposed.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // obj must point at a native SoViewingRotationZ, because its type is not checked.
          global::SoWinExaminerViewer.SoViewingRotationZ* objTMP = (global::SoWinExaminerViewer.SoViewingRotationZ*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // After an explicit Dispose the finalizer will not repeat cleanup.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the viewer-relative Z rotation function. It is field-free, so the constructor
    /// only attaches the handle.
    /// </summary>
    public class SoViewingRotationZViewer : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingRotationZViewer(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingRotationZViewer">SoWinViewerViewingRotationZViewer</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingRotationZViewer object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingRotationZViewer.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingRotationZViewer(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Governs the finally block: the object is disposed only if attaching the handle did not
        // complete.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // The caller must pass a native SoViewingRotationZViewer; the cast does no checking.
          global::SoWinExaminerViewer.SoViewingRotationZViewer* objTMP = (global::SoWinExaminerViewer.SoViewingRotationZViewer*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // Suppressing finalization keeps the finalizer from running cleanup a second time.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the seek viewing function. It has no managed fields, so only the native handle
    /// is stored.
    /// </summary>
    public class SoViewingSeek : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingSeek(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingSeek">SoWinViewerViewingSeek</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingSeek object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingSeek.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingSeek(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // False until the handle is stored; an exception before that triggers disposal in the
        // finally block.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // obj must address a native SoViewingSeek, because the cast only reinterprets it.
          global::SoWinExaminerViewer.SoViewingSeek* objTMP = (global::SoWinExaminerViewer.SoViewingSeek*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // The finalizer is suppressed so cleanup is not done twice.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the spherical rotation viewing function. It declares no fields, so construction
    /// only attaches the handle.
    /// </summary>
    public class SoViewingSphericalRotation : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingSphericalRotation(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingSphericalRotation">SoWinViewerViewingSphericalRotation</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingSphericalRotation object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingSphericalRotation.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingSphericalRotation(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Stays false if storing the handle fails, and the finally block then disposes the
        // wrapper.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // The pointer must refer to a native SoViewingSphericalRotation; its type is unchecked.
          global::SoWinExaminerViewer.SoViewingSphericalRotation* objTMP = (global::SoWinExaminerViewer.SoViewingSphericalRotation*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // Suppressing finalization prevents a repeated cleanup by the finalizer.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

    /// <summary>
    /// Wrapper for the translation viewing function. With no fields of its own, its constructor
    /// only stores the handle.
    /// </summary>
    public class SoViewingTranslation : SoWinExaminerViewer.SoViewingFunction
    {
      /// <summary>
      /// Initializes mandatory fields.
      /// </summary>
      protected void InitializeManagedFields()
      {

      }

      /// <summary>
      /// Protected constructor, to be used by derived classes.
      /// </summary>
      /// <param name="c">Dummy variable used to resolve constructor overload</param>
      protected internal SoViewingTranslation(SoNetBase.ConstructorCommand c)
      : base(c)
      {
      }

      /// <summary>
      /// Constructor with inventor <see href="type:Inventor_64_Net.coin_html.SoWinViewerViewingTranslation">SoWinViewerViewingTranslation</see> object parameter.
      /// </summary>
      /// <param name="obj">Existing Inventor SoWinViewerViewingTranslation object.</param>
      /// <param name="c">Dummy variable used to resolve constructor overload.</param>
      /// <remarks>
      /// This constructor is intended for internal use by <see cref="T:CYNOVIA.Inventor.Conversion.ReferenceManager"/>.
      /// The given Inventor object will become the aggregated object.
      /// </remarks>
      /// <example>
      /// Example of correct usage in custom ConvertFrom method:
      /// <code language="cs" source="InventorSamples\CYNOVIA.Inventor.Samples.IvConversions\SoWinViewerViewingTranslation.cs" region="CustomConvert" lang="cs" />
      /// </example>
      unsafe protected internal SoViewingTranslation(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DontCreateInstance)
      {
        // Set only after the handle is attached; any earlier exception disposes the partial
        // wrapper.
        bool rB_hasAggregationSucceded = false;
        try
        {
          // obj must point at a native SoViewingTranslation, because the cast does not verify it.
          global::SoWinExaminerViewer.SoViewingTranslation* objTMP = (global::SoWinExaminerViewer.SoViewingTranslation*)obj.ToPointer();
          IntPtr arg_obj = new IntPtr(objTMP);
          SetUnmanagedHandle(arg_obj, false);
          rB_hasAggregationSucceded = true;
        }
        finally
        {
          if (!rB_hasAggregationSucceded)
          {
            base.Dispose();
          }
        }
      }

      public void Dispose()
      {
        // The finalizer is suppressed so cleanup does not run a second time.
        System.GC.SuppressFinalize(this);
        base.FinalizeFailedConstruction();
      }
    }

  }
}
