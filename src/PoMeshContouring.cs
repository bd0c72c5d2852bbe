namespace CYNOVIA.MeshViz.Data
{
#pragma warning disable 0108 // hides inherited member.
#pragma warning disable 0114 // hides inherited member.
#pragma warning disable 0169 // is never used.
    /// <summary>
    /// PoMeshContouring - handles a CYNOVIA.MeshViz.Graph.PoContour
    ///                layer for a regular grid.
    /// 
    ///  Description:
    ///    PoMeshContouring is an Open Inventor instance node that handles a
    /// CYNOVIA.MeshViz.Graph.PoContour layer for a regular grid. The grid's height field (in the
    /// CYNOVIA.MeshViz.Data.PoMesh2D parent)
    ///    is used as the PoContour's abscissae vector, and its ordinates are
    /// the range from zero to the grid's height field dimension.
    /// 
    ///    PoMeshContouring has two main and one minor roles:
    ///      - It uses a colormap attribute to choose the displayed
    /// CYNOVIA.MeshViz.Graph.PaContour layers from the colormap's contour list,
    ///        and to specify the ILv values that are used for the layers.
    ///      - It also uses the colormap to determine the colors of
    /// the appropriate intervals of its grid.
    ///      - It can optionally add an annotation line as described below.
    /// 
    ///    For each Contour in the colormap, PoMeshContouring
    /// adds a CYNOVIA.MeshViz.Graph.PaContour layer and sets its attributes as shown in
    /// the following table:
    /// 
    ///    <font size="+0"><pre>
    ///          CYNOVIA.MeshViz.Graph.PoContour         PoCGColormap
    ///        ------------        ------------
    ///        lineType            lineType
    ///        lineColor           color
    ///        lineWidth           lineWidth
    ///        label               &quot;label String&quot;
    ///        mode                <i>non propagated</i>
    ///        fontSize            fontSize
    ///     </pre></font>
    /// 
    ///    After selecting the appropriate layers, the node explicitly sets
    /// the CYNOVIA.MeshViz.Graph.PaContour value field to the Contour's value level (ILv).
    /// 
    ///    PoMeshContouring provides optional supports for annotations along
    /// contour lines. It reuses the annotation fields defined in
    /// CYNOVIA.MeshViz.Graph.PoContour. It propagates its values to all its (CYNOVIA.MeshViz.Graph.PaContour)
    /// layers.
    /// 
    /// <b>Scenegraph/OpenInventor Import: </b>
    /// include&lt;MeshViz/Data/PoMeshContouring.h&gt;
    /// </summary>
    public unsafe partial class PoMeshContouring : CYNOVIA.MeshViz.Data.PoMesh2D
    {
        /// <summary>
        /// The numbers are explicit because annotPath holds the enum as a plain integer;
        /// renumbering a member changes which path an existing field value selects.
        /// </summary>
        public enum AnnotPaths
        {
            /// <summary>
            /// Annotations are drawn parallel to the tangent.
            /// </summary>
            TANGENTIAL_PATH = 0,
            /// <summary>
            /// Annotations are drawn parallel to the grid&#39;s
            /// horizontal direction.
            /// </summary>
            HORIZONTAL_PATH = 1,
            /// <summary>
            /// Annotations are drawn parallel to the grid&#39;s
            /// vertical direction.
            /// </summary>
            VERTICAL_PATH = 2
        }
        
        /// <summary>
        /// As with AnnotPaths, annotCrossStatus stores these integers, so 0, 1 and 2 must stay
        /// bound to the same members.
        /// </summary>
        public enum AnnotCrossStatusType
        {
            /// <summary>
            /// Cross attributes of every contour layer.
            /// </summary>
            CROSS_CONTOUR = 0,
            /// <summary>
            /// Cross attributes of every minor portion of the contour layer 
            /// (if contour_is_minor is TRUE).
            /// </summary>
            CROSS_MINOR_CONTOUR = 1,
            /// <summary>
            /// Do not cross attributes of the contour layers.
            /// </summary>
            DONT_CROSS_CONTOUR = 2
        }
        
        /// <summary>
        /// Period of major contours.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFUShort majorPeriod;
        /// <summary>
        /// First major contour.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFUShort firstMajor;
        
        /// <summary>
        /// Display contour annotations?
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFBool annotIsVisible;
        /// <summary>
        /// Defines how to draw the contour label (default is TANGENTIAL_PATH).
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFEnum annotPath;
        /// <summary>
        /// Cross contour annotations? (default is <font color="#008000">CROSS_CONTOUR</font>)
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFEnum annotCrossStatus;
        /// <summary>
        /// Display the background of the contour annotations?
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFBool annotIsBackground;
        /// <summary>
        /// Clip contour line with annotation clip polygon?
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFBool annotIsContourClip;
        /// <summary>
        /// Distance between two repetitions of the contour annotation.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat annotGap;
        /// <summary>
        /// Clip only contour annotations between the first two coordinates of the clipping polygon.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoMFVec2f annotClippingPolygon;
        /// <summary>
        /// Font size in points of the annotations.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat annotFontSize;
        /// <summary>
        /// Factor used to enlarge the dimension of the contour background's boundary box.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFFloat annotFontFactor;

        /// <summary>
        /// Keeps the object last passed to SetMiscTextAttr reachable for the garbage collector
        /// while this node holds it. An unallocated handle means nothing is held: either no object
        /// was set, or null was set last.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _refToStrongRef_setMiscTextAttr_textAttr;
        /// <summary>
        /// Does the same for the object last passed to SetFormat.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _refToStrongRef_setFormat_format;
        
        #region Finalization

        /// <summary>
        /// Releases both handles before the base disposal runs. They are freed whether or not
        /// disposingManaged is set, so the finalizer path also drops them.
        /// </summary>
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            // Testing m_hasDispose keeps a second disposal from touching the handles again.
            if (!m_hasDispose)
            {
                // GCHandle.Free throws InvalidOperationException on a handle that was never
                // allocated, so each handle is checked before it is freed.
                if (_refToStrongRef_setFormat_format.IsAllocated)
                {
                    _refToStrongRef_setFormat_format.Free();
                }
                if (_refToStrongRef_setMiscTextAttr_textAttr.IsAllocated)
                {
                    _refToStrongRef_setMiscTextAttr_textAttr.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }
        #endregion // Finalization

        #region Initialization

        /// <summary>
        /// Binds each public field wrapper to native memory at a fixed byte offset from the node's
        /// handle, so the handle must already be set when this runs. Each offset must match the
        /// native object's layout; a wrong value makes the wrapper read and write another member.
        /// This class binds its own fields first, and the base class binds its fields afterwards.
        /// </summary>
        protected override void InitializeManagedFields()
        {
            unsafe
            {
                System.IntPtr obj;
                
                // The offsets rise in declaration order. Neighbouring offsets differ by 36, except
                // 52 after each SoSFEnum (2088 to 2140, 2140 to 2192) and 60 after the SoMFVec2f
                // (2300 to 2360). Each field carries its own absolute offset, so moving one field
                // does not update the rest.
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 1980));
                this.majorPeriod = new CYNOVIA.Inventor.Fields.SoSFUShort(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2016));
                this.firstMajor = new CYNOVIA.Inventor.Fields.SoSFUShort(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2052));
                this.annotIsVisible = new CYNOVIA.Inventor.Fields.SoSFBool(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2088));
                this.annotPath = new CYNOVIA.Inventor.Fields.SoSFEnum(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2140));
                this.annotCrossStatus = new CYNOVIA.Inventor.Fields.SoSFEnum(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2192));
                this.annotIsBackground = new CYNOVIA.Inventor.Fields.SoSFBool(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2228));
                this.annotIsContourClip = new CYNOVIA.Inventor.Fields.SoSFBool(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2264));
                this.annotGap = new CYNOVIA.Inventor.Fields.SoSFFloat(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2300));
                this.annotClippingPolygon = new CYNOVIA.Inventor.Fields.SoMFVec2f(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2360));
                this.annotFontSize = new CYNOVIA.Inventor.Fields.SoSFFloat(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                obj = new System.IntPtr((void*)((System.IntPtr)m_HandleContainer.Handle + 2396));
                this.annotFontFactor = new CYNOVIA.Inventor.Fields.SoSFFloat(obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
                
                base.InitializeManagedFields();
            }
        }
        #endregion // Initialization

        #region Methods

        /// <summary>
        /// Specifies textual attribute.
        /// </summary>
        public void SetMiscTextAttr(CYNOVIA.MeshViz.Graph.PbMiscTextAttr textAttr)
        {
            unsafe
            {
                // The previous handle is released first, so replacing the attribute does not keep
                // the old object alive.
                if (_refToStrongRef_setMiscTextAttr_textAttr.IsAllocated)
                {
                    _refToStrongRef_setMiscTextAttr_textAttr.Free();
                }
                // With null, no new handle is made, so the node stops holding any managed object.
                if (textAttr != null)
                {
                    _refToStrongRef_setMiscTextAttr_textAttr = System.Runtime.InteropServices.GCHandle.Alloc(textAttr, System.Runtime.InteropServices.GCHandleType.Normal);
                }
                // The handle is updated before the native call, so the object is already held when
                // the native node receives its pointer.
                Module1.PoMeshContouring_setMiscTextAttr((global::PoMeshContouring*)this.m_HandleContainer.Handle, (PbMiscTextAttr*)GetUnmanagedHandle(textAttr).ToPointer());
            }
        }
        /// <summary>
        /// Return a reference to the annotation number format.
        /// </summary>
        public CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat GetFormat()
        {
            unsafe
            {
                PbNumericDisplayFormat* result = Module1.PoMeshContouring_getFormat((global::PoMeshContouring*)this.m_HandleContainer.Handle);
                System.IntPtr resultPtr;
                // A null native pointer is returned as null rather than wrapped.
                if (result == null)
                    return null;
                else
                {
                    resultPtr = new System.IntPtr((void*)result);
                    // PanObjectManager maps the native pointer to a managed
                    // PbNumericDisplayFormat; the handle kept by SetFormat is not consulted here.
                    return (CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((System.IntPtr)resultPtr, typeof(CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat)));
                }
            }
        }
        /// <summary>
        /// Return a reference to a textual attribute.
        /// </summary>
        public CYNOVIA.MeshViz.Graph.PbMiscTextAttr GetMiscTextAttr()
        {
            unsafe
            {
                PbMiscTextAttr* result = Module1.PoMeshContouring_getMiscTextAttr((global::PoMeshContouring*)this.m_HandleContainer.Handle);
                System.IntPtr resultPtr;
                // Null is handled the same way as in GetFormat.
                if (result == null)
                    return null;
                else
                {
                    resultPtr = new System.IntPtr((void*)result);
                    return (CYNOVIA.MeshViz.Graph.PbMiscTextAttr)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((System.IntPtr)resultPtr, typeof(CYNOVIA.MeshViz.Graph.PbMiscTextAttr)));
                }
            }
        }
        #endregion // Methods

        #region Node kit extension

        /// <summary>
        /// This method is static and returns the catalog for the class rather than for an instance.
        /// It returns null when the native side gives none.
        /// </summary>
        public static new CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // The value is discarded; the read exists only so that SoNetBase is accessed before
            // the native call.
            _ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
            unsafe
            {
                SoNodekitCatalog* result = Module1.PoMeshContouring_getClassNodekitCatalog();
                System.IntPtr resultPtr;
                if (result == null)
                    return null;
                else
                {
                    resultPtr = new System.IntPtr((void*)result);
                    return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((System.IntPtr)resultPtr, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)));
                }
            }
        }
        #endregion // Node kit extension

        #region Construction

        protected internal PoMeshContouring(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        
        /// <summary>
        /// Wraps an existing native object. Passing DontCreateInstance keeps the base constructors
        /// from making a second native instance.
        /// </summary>
        protected internal unsafe PoMeshContouring(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // isConstructing stays true if anything below throws. The finally block then calls
            // SetRecoveryHandle, and the exception still propagates, so no catch and rethrow is
            // needed.
            bool isConstructing = true;
            try
            {
                SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()), false);
                // This must follow SetUnmanagedHandle, because the field offsets are added to that
                // handle.
                InitializeManagedFields();
                isConstructing = false;
            }
            finally
            {
                if (isConstructing)
                    SetRecoveryHandle();
            }
        }
        #endregion // Construction

        #region Methods

        /// <summary>
        /// Follows the same handle rules as SetMiscTextAttr: release the old handle, keep a
        /// non-null format reachable, then pass the pointer to the native node.
        /// </summary>
        public void SetFormat(CYNOVIA.MeshViz.Graph.PbNumericDisplayFormat format)
        {
            unsafe
            {
                if (_refToStrongRef_setFormat_format.IsAllocated)
                {
                    _refToStrongRef_setFormat_format.Free();
                }
                if (format != null)
                {
                    _refToStrongRef_setFormat_format = System.Runtime.InteropServices.GCHandle.Alloc(format, System.Runtime.InteropServices.GCHandleType.Normal);
                }
                Module1.PoMeshContouring_setFormat((global::PoMeshContouring*)this.m_HandleContainer.Handle, (PbNumericDisplayFormat*)GetUnmanagedHandle(format).ToPointer());
            }
        }
        #endregion // Methods
    }
}
