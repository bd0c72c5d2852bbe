/*
 * Wraps native scene-graph objects for managed code: a plane viewer, a matrix-composing engine,
 * several display nodes, their traversal-state elements, chart nodes, axis editor components and
 * input devices. The wrappers reach the native object through base.m_HandleContainer. The
 * constructors that take an IntPtr adopt an existing native object by storing it with
 * SetUnmanagedHandle, and only then run InitializeManagedFields, which builds managed field
 * wrappers over memory at fixed byte offsets from that pointer before chaining to the base
 * version. The public viewer and editor constructors tell the base not to create an instance, call
 * CommonConstructor, and dispose the base if that call throws. Methods pass the native pointer to
 * Module1 entry points and convert the results back, and Dispose suppresses finalization before
 * calling NativeFinalize.
 */
using System;
using System.IO;
using CYNOVIA.Util;
using CYNOVIA.Util.DataBase;
using CYNOVIA.Util.Streams;
using CYNOVIA.Util.EmbeddedObjects;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Editors;
using CYNOVIA.Inventor.Collision;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Errors;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Fields.Sensors;
using CYNOVIA.Inventor.Metadata;
using CYNOVIA.Inventor.MFields;
using CYNOVIA.Inventor.Miscellaneous.Face;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Navigation;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Sound;
using CYNOVIA.Inventor.VRML;
using CYNOVIA.Inventor.Win.Components;
using CYNOVIA.Inventor.Win.Devices;
using CYNOVIA.Inventor.Win.Editors;
using CYNOVIA.Inventor.Win.Renderers;
using CYNOVIA.Inventor.Win.Viewers;
using CYNOVIA.Inventor.Render.RayPick;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.Nodes.Enum;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.MeshViz.Interaction;
using CYNOVIA.MeshViz.Hardcopy;
using CYNOVIA.MeshViz.Hypermedia;
using CYNOVIA.MeshViz.Graph.Editors;
using CYNOVIA.MeshViz.Graph.Profil;
using CYNOVIA.MeshViz.PostScriptExporter;
using CYNOVIA.MeshViz.Elements;
using SbLinearNet;

namespace CYNOVIA.Inventor.Win.Viewers
{
   #region CYNOVIA.Inventor.Win.Viewers.SoWinPlaneViewer
   /// <summary>Projection viewer in plane mode.</summary>
   /// <remarks>
   /// SoWinPlaneViewer is based on a PlaneViewer, with a projection viewer.
   /// It provides a study tool to achieve planar view of an objet without
   /// interacting with rotation.<br></br>
   /// The main concern of this class is, one is allowed to move only along
   /// Screen X and Screen Y axis.<br></br>
   /// In this way, if you start with a top view, one can map the surface
   /// of the object.<br></br>
   /// One will keep a top view of the object moving with PlaneViewer.<br></br>
   /// One can tranform it thanks to the top transform geometry, to show
   /// all other faces of the object.<br></br>
   /// This allows to view easily internal faces of a trajectory, or of an
   /// object....
   /// </remarks>
   /// <noKeywords CLASS="SoWinPlaneViewer" />
   [System.Runtime.InteropServices.ComVisible(false)]
   public class SoWinPlaneViewer : SoWinFullViewer
   {
      /// <summary>
      /// The viewer adds no fields of its own, so this only chains to the base, which keeps any
      /// inherited field wrappers being built when this version is the one called.
      /// </summary>
      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Forwards the construction command unchanged and does no setup itself, so whatever the base
      /// does for that command is all that happens here.
      /// </summary>
      protected internal SoWinPlaneViewer( SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>Default constructor.</summary>
      /// <remarks>Creates a plane viewer. The viewer must be defined
      /// inside a parent, name of the viewer can be set.<br></br> If
      /// buildInsideParent is true, the window of the viewer is included
      /// inside its parent.(see <see cref="SoWinViewer"/>)<br></br> Default
      /// build flags for the viewer are BUILD_ALL<br></br>
      /// </remarks>
      public SoWinPlaneViewer( System.Windows.Forms.Control parent ,
          string name ,
          [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]bool buildInsideParent ) : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         // threw stays true unless CommonConstructor returns normally, so the finally block can
         // tell a failed build from a good one without catching and rethrowing the exception.
         bool threw = true;
         try 
         {
            // BROWSER is passed as the viewer type and BUILD_ALL as the build flags, while parent,
            // name and buildInsideParent come straight from the caller.
            CommonConstructor ( parent , name , buildInsideParent , BuildFlags.BUILD_ALL , Types.BROWSER );
            threw = false;
         }
         finally 
         {
            // On failure the base's Dispose runs on the partly built object, and the exception
            // then carries on to the caller, since nothing here catches it.
            if( threw )
            {
               base.Dispose();
            }
         }
      }

      /// <summary>Default constructor.</summary>
      /// <remarks>the viewer can build or not its default widgets. (see
      /// <see cref="SoWinFullViewer.BuildFlags"/>)
      /// </remarks>
      public SoWinPlaneViewer( System.Windows.Forms.Control parent ,
          string name ,
          [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]bool buildInsideParent ,
          SoWinFullViewer.BuildFlags flag ) : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         // Same guard as the other constructors, so a throw from CommonConstructor ends in
         // base.Dispose rather than in a half-built viewer object.
         bool threw = true;
         try 
         {
            // Differs from the three-argument form only in that the caller picks the build flags
            // instead of BUILD_ALL.
            CommonConstructor ( parent , name , buildInsideParent , flag , Types.BROWSER );
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Runs only when CommonConstructor threw; after it, the original exception
               // continues upward.
               base.Dispose();
            }
         }
      }

      /// <summary>Default constructor.</summary>
      public SoWinPlaneViewer( System.Windows.Forms.Control parent ,
          string name ) : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         // Set to false only after construction succeeds, so any exception leaves it true for the
         // finally block.
         bool threw = true;
         try 
         {
            // With only parent and name given, the viewer is built inside the parent (true) with
            // BUILD_ALL and the BROWSER type.
            CommonConstructor ( parent , name , true , BuildFlags.BUILD_ALL , Types.BROWSER );
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Parameterless form: no parent and no name are supplied, so null is passed for both.
      /// </summary>
      public SoWinPlaneViewer()
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            // Null parent and null name, while still passing true for building inside the parent;
            // how CommonConstructor handles a null parent decides the result.
            CommonConstructor ( null , null , true , BuildFlags.BUILD_ALL , Types.BROWSER );
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Parent-only form: the name is left null and every other setting uses the same defaults as
      /// the two-argument form.
      /// </summary>
      public SoWinPlaneViewer( System.Windows.Forms.Control parent )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            // name is null here; true, BUILD_ALL and BROWSER match the parameterless and
            // two-argument constructors.
            CommonConstructor ( parent , null , true , BuildFlags.BUILD_ALL , Types.BROWSER );
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// The finalizer is suppressed first, then NativeFinalize is called directly, so the work is
      /// done by this explicit call rather than left for finalization.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
   }
   #endregion

}

namespace CYNOVIA.Inventor.Engines
{

   #region CYNOVIA.Inventor.Engines.SoComposeMatrix
   /// <remarks>
   ///  SoComposeMatrix Engine
   /// 
   ///  @B SoComposeMatrix @b is an engine that composes a matrix
   ///  from transformation description values.
   /// 
   ///  <BR>
   /// @B File Format/Default @b
   /// @code
   /// ComposeMatrix {
   ///     translation 0 0 0
   ///     rotation 0 0 1  0
   ///     scaleFactor 1 1 1
   ///     scaleOrientation 0 0 1  0
   ///     center 0 0 0
   /// }
   /// @endcode
   /// 
   /// @B Actions Affected @b
   /// None 
   /// 
   /// @B Side effects @b
   /// None 
   /// 
   /// @B See Also @b
   /// SoMatrixTransform
   ///
   /// </remarks>
   /// <noKeywords CLASS="SoComposeMatrix" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class SoComposeMatrix : SoEngine
   {
      /// <summary>Input multifield for translation component</summary>
      public CYNOVIA.Inventor.Fields.SoMFVec3f translation;

      /// <summary>Input multifield for rotation component</summary>
      public CYNOVIA.Inventor.Fields.SoMFRotation rotation;

      /// <summary>Input multifield for scale component</summary>
      public CYNOVIA.Inventor.Fields.SoMFVec3f scaleFactor;

      /// <summary>Input multifield for scaleOrientation component</summary>
      public CYNOVIA.Inventor.Fields.SoMFRotation scaleOrientation;

      /// <summary>Input multifield for center component</summary>
      public CYNOVIA.Inventor.Fields.SoMFVec3f center;
      /// <summary>
      /// Engine output wrapper, created like the input fields but as an SoEngineOutput over memory
      /// at offset 384 from the native engine.
      /// </summary>
      public SoEngineOutput matrix;

      /// <summary>
      /// Builds each field wrapper over memory at a fixed byte offset past the native engine's
      /// address: the handle is read, cast through long so the sum is computed in 64-bit
      /// arithmetic, the offset added, and the wrapper created with CreateFromInstance. The offsets
      /// must match the native layout exactly, since a wrapper uses whatever memory its sum points
      /// at.
      /// </summary>
      protected unsafe void InitializeManagedFields()
      {
         IntPtr t0 = base.m_HandleContainer.Handle;
         // Worked example: for a handle at 0x1000 the translation wrapper points at 0x1000 + 84 =
         // 0x1054, and the rotation wrapper below at 0x1000 + 144 = 0x1090.
         IntPtr p0 = new System.IntPtr( ( void* )( ( long )t0.ToPointer() + ( int )84 ) );
         this.translation = new CYNOVIA.Inventor.Fields.SoMFVec3f( p0 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t1 = base.m_HandleContainer.Handle;
         IntPtr p1 = new System.IntPtr( ( void* )( ( long )t1.ToPointer() + ( int )144 ) );
         this.rotation = new CYNOVIA.Inventor.Fields.SoMFRotation( p1 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t2 = base.m_HandleContainer.Handle;
         IntPtr p2 = new System.IntPtr( ( void* )( ( long )t2.ToPointer() + ( int )204 ) );
         // scaleFactor uses offset 204, 60 bytes past rotation, the same spacing as between
         // translation and rotation (84 to 144).
         this.scaleFactor = new CYNOVIA.Inventor.Fields.SoMFVec3f( p2 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t3 = base.m_HandleContainer.Handle;
         IntPtr p3 = new System.IntPtr( ( void* )( ( long )t3.ToPointer() + ( int )264 ) );
         this.scaleOrientation = new CYNOVIA.Inventor.Fields.SoMFRotation( p3 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t4 = base.m_HandleContainer.Handle;
         IntPtr p4 = new System.IntPtr( ( void* )( ( long )t4.ToPointer() + ( int )324 ) );
         // center sits at offset 324; the five inputs are spaced 60 bytes apart, from 84 to 324.
         this.center = new CYNOVIA.Inventor.Fields.SoMFVec3f( p4 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t5 = base.m_HandleContainer.Handle;
         IntPtr p5 = new System.IntPtr( ( void* )( ( long )t5.ToPointer() + ( int )384 ) );
         this.matrix = new SoEngineOutput( p5 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         // Chained after this class's five inputs and one output are built, so the base's own
         // fields are wrapped last.
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Forwards the command unchanged, with no field setup; field wrappers are built only in the
      /// IntPtr adoption constructor below.
      /// </summary>
      protected internal SoComposeMatrix( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native engine: the base is told not to create one, the pointer is
      /// stored as this object's handle with false as the second argument, and only then are the
      /// fields built.
      /// </summary>
      protected internal unsafe SoComposeMatrix( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::SoComposeMatrix* self = ( global::SoComposeMatrix* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Must follow SetUnmanagedHandle, because InitializeManagedFields adds its offsets to
            // the handle that call stored; run earlier, it would read a handle not yet set.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // A throw from pointer storage or field setup leaves threw true, so the base is
               // disposed before the exception propagates.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Suppresses the finalizer, then calls NativeFinalize, in the same order as every other
      /// wrapper here.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
   }
   #endregion

}

namespace CYNOVIA.MeshViz.Nodes
{

   #region CYNOVIA.MeshViz.Nodes.PoBevelEdge
   /// <summary>When active this node bevel 3D polygons.</summary>
   /// <noKeywords CLASS="PoBevelEdge" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoBevelEdge : PoNode
   {
      /// <summary>This boolean indicates if the bevel rendering is active or not.</summary>
      public CYNOVIA.Inventor.Fields.SoSFBool on;

      /// <summary>Bevel rendering needs certains clues on the zoom factor.</summary>
      public CYNOVIA.Inventor.Fields.SoSFFloat radius;

      /// <summary>If radiusFlag is set to PERCENTAGE_RADIUS, then radius is computed from
      /// the apparent size of the objects. Else this attribute is ignored.</summary>
      public CYNOVIA.Inventor.Fields.SoSFEnum radiusFlag;

      /// <summary>This parameter when changed needs a new tesselation of the edges.
      /// For each edge between two faces we compute the angle between these faces.
      /// Lower this value for a better NICER output but SLOWER rendering and
      /// disqualification for hardware generation technics.</summary>
      public CYNOVIA.Inventor.Fields.SoSFFloat bevelAngle;

      /// <summary>
      /// Same offset scheme as the engine: the four bevel fields sit at 208, 244, 280 and 332 bytes
      /// past the native node's address, and base fields are wrapped last.
      /// </summary>
      protected unsafe void InitializeManagedFields()
      {
         IntPtr t0 = base.m_HandleContainer.Handle;
         IntPtr p0 = new System.IntPtr( ( void* )( ( long )t0.ToPointer() + ( int )208 ) );
         this.on = new CYNOVIA.Inventor.Fields.SoSFBool( p0 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t1 = base.m_HandleContainer.Handle;
         IntPtr p1 = new System.IntPtr( ( void* )( ( long )t1.ToPointer() + ( int )244 ) );
         this.radius = new CYNOVIA.Inventor.Fields.SoSFFloat( p1 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t2 = base.m_HandleContainer.Handle;
         IntPtr p2 = new System.IntPtr( ( void* )( ( long )t2.ToPointer() + ( int )280 ) );
         // radiusFlag holds a RadiusFlags value; see the enum below for the two numbers it can
         // take.
         this.radiusFlag = new CYNOVIA.Inventor.Fields.SoSFEnum( p2 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t3 = base.m_HandleContainer.Handle;
         IntPtr p3 = new System.IntPtr( ( void* )( ( long )t3.ToPointer() + ( int )332 ) );
         this.bevelAngle = new CYNOVIA.Inventor.Fields.SoSFFloat( p3 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Passes the command to the base and builds no fields itself.
      /// </summary>
      protected internal PoBevelEdge( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native PoBevelEdge: the handle is stored before InitializeManagedFields
      /// runs, since the field wrappers are computed from that handle.
      /// </summary>
      protected internal unsafe PoBevelEdge( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoBevelEdge* self = ( global::PoBevelEdge* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Only reached after SetUnmanagedHandle has succeeded; a throw in either step is
            // handled by the finally block.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Runs only when adoption or field setup threw.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Finalization is suppressed before NativeFinalize is called directly.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
      /// <summary>
      /// These are the ints PoBevelEdgeElement.Set forwards for radiusFlag: ABSOLUTE_RADIUS sends 0
      /// and PERCENTAGE_RADIUS sends 1.
      /// </summary>
      public enum RadiusFlags
      {
          PERCENTAGE_RADIUS = 1,
          ABSOLUTE_RADIUS = 0
      }
   }
   #endregion

}

namespace CYNOVIA.MeshViz.Elements
{

   #region CYNOVIA.MeshViz.Elements.PoBevelEdgeElement
   /// <noKeywords CLASS="PoBevelEdgeElement" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoBevelEdgeElement : CYNOVIA.Inventor.Elements.SoReplacedElement
   {
      /// <summary>
      /// The element declares no fields, so setup consists only of the base call.
      /// </summary>
      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Static entry that pushes bevel settings for a node into a traversal state: the bool
      /// becomes 0 or 1, both managed wrappers are swapped for their native handles, and all values
      /// go to Module1.aeme in parameter order. For example on = true with PERCENTAGE_RADIUS sends
      /// 1 and 1, with radius and bevelAngle passed unchanged.
      /// </summary>
      public static unsafe void Set( CYNOVIA.Inventor.Misc.SoState state ,
          CYNOVIA.Inventor.Nodes.SoNode node ,
          [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]bool on ,
          float radius ,
          CYNOVIA.MeshViz.Nodes.PoBevelEdge.RadiusFlags radiusFlag ,
          float bevelAngle )
      {
         object l = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
         // The native call takes an int, so the bool is mapped to 1 for true and 0 for false
         // instead of being passed as is.
         int n_on;
         if( !on )
         {
            n_on = 0;
         }
         else
         {
            n_on = 1;
         }
         {
            // Native pointers for state and node are fetched through GetUnmanagedHandle just
            // before the call, and each is cast to its native pointer type.
            IntPtr t0 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle( state );
            IntPtr t1 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle( node );
            // radiusFlag is cast to int, so its RadiusFlags number (0 or 1) reaches the native
            // side unchanged.
            global::Module1.aeme( ( global::SoState* )t0.ToPointer() ,
                (global::SoNode *)t1.ToPointer() ,
                n_on ,
                radius ,
                (int)radiusFlag ,
                bevelAngle );
         }
      }

      /// <summary>
      /// Forwards the command only; no element state is set up here.
      /// </summary>
      protected internal PoBevelEdgeElement( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native element by storing its pointer as the handle before running
      /// field setup.
      /// </summary>
      protected internal unsafe PoBevelEdgeElement( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoBevelEdgeElement* self = ( global::PoBevelEdgeElement* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Field setup after the handle is stored; here it only calls the base version.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Cleans up the partly built wrapper when adoption throws, and the exception still
               // reaches the caller.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Finalizer suppressed, then NativeFinalize called.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
   }
   #endregion

}

namespace CYNOVIA.Inventor.Nodes
{

   #region CYNOVIA.Inventor.Nodes.SoColorMap
   /// <noKeywords CLASS="SoColorMap" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class SoColorMap : SoNode
   {
      /// <summary>Input min value.</summary>
      public CYNOVIA.Inventor.Fields.SoSFFloat min;

      /// <summary>Input max value.</summary>
      public CYNOVIA.Inventor.Fields.SoSFFloat max;

      /// <summary>Input color map.</summary>
      public CYNOVIA.Inventor.Fields.SoSFEnum predefinedColorMap;

      /// <summary>Format of the input field.</summary>
      public CYNOVIA.Inventor.Fields.SoSFEnum colorMapFormat;

      /// <summary>Input field (read only).</summary>
      public CYNOVIA.Inventor.Fields.SoMFFloat colorMap;

      /// <summary>
      /// Wraps the five color map fields at offsets 208, 244, 280, 332 and 384 from the native
      /// node; the first four offsets repeat PoBevelEdge's layout for different fields.
      /// </summary>
      protected unsafe void InitializeManagedFields()
      {
         IntPtr t0 = base.m_HandleContainer.Handle;
         IntPtr p0 = new System.IntPtr( ( void* )( ( long )t0.ToPointer() + ( int )208 ) );
         this.min = new CYNOVIA.Inventor.Fields.SoSFFloat( p0 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t1 = base.m_HandleContainer.Handle;
         IntPtr p1 = new System.IntPtr( ( void* )( ( long )t1.ToPointer() + ( int )244 ) );
         this.max = new CYNOVIA.Inventor.Fields.SoSFFloat( p1 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t2 = base.m_HandleContainer.Handle;
         IntPtr p2 = new System.IntPtr( ( void* )( ( long )t2.ToPointer() + ( int )280 ) );
         this.predefinedColorMap = new CYNOVIA.Inventor.Fields.SoSFEnum( p2 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t3 = base.m_HandleContainer.Handle;
         IntPtr p3 = new System.IntPtr( ( void* )( ( long )t3.ToPointer() + ( int )332 ) );
         this.colorMapFormat = new CYNOVIA.Inventor.Fields.SoSFEnum( p3 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t4 = base.m_HandleContainer.Handle;
         IntPtr p4 = new System.IntPtr( ( void* )( ( long )t4.ToPointer() + ( int )384 ) );
         // colorMap is a multi-valued float field wrapped at offset 384.
         this.colorMap = new CYNOVIA.Inventor.Fields.SoMFFloat( p4 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Asks the native color map for its color count through Module1.ahmy and returns the uint
      /// unchanged, with no caching on the managed side.
      /// </summary>
      public unsafe uint GetNumColor()
      {
         IntPtr t0 = base.m_HandleContainer.Handle;
         uint v = global::Module1.ahmy( ( global::SoColorMap* )t0.ToPointer() );
         return v;
      }

      /// <summary>
      /// Returned as a one-byte bool (U1). The result comes from Module1.ahmz: zero becomes false
      /// and any nonzero value becomes true.
      /// </summary>
      [return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
      public unsafe bool HasTransparency()
      {
         bool ret_val_;
         IntPtr t0 = base.m_HandleContainer.Handle;
         int v;
         // For example a native return of 2 is not 0, so v becomes 1 and ret_val_ becomes true;
         // only an exact 0 gives false.
         if( global::Module1.ahmz( ( global::SoColorMap* )t0.ToPointer() ) == 0 )
         {
            v = 0;
         }
         else
         {
            v = 1;
         }
         ret_val_ = v != 0;
         return ret_val_;
      }

      /// <summary>
      /// Forwards the command; the color map fields are built only by the adoption constructor.
      /// </summary>
      protected internal SoColorMap( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Stores the native SoColorMap pointer as the handle, then builds the field wrappers from
      /// it.
      /// </summary>
      protected internal unsafe SoColorMap( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::SoColorMap* self = ( global::SoColorMap* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Depends on the handle stored just above, because each of the five field addresses is
            // computed from it.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Reached only when storing the pointer or building the fields threw.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// NativeFinalize runs after the finalizer is suppressed.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
      /// <summary>
      /// Values run from LUMINANCE = 0 to RGB_ALPHA = 4, but the declaration order differs from the
      /// numeric order, so go by the explicit numbers when mapping to ints.
      /// </summary>
      public enum ColorMapFormats
      {
          LUMINANCE_ALPHA = 2,
          LUMINANCE = 0,
          RGB_ALPHA = 4,
          ALPHA = 1,
          RGB = 3
      }
      /// <summary>
      /// Nine values, declared from BLUE_WHITE_RED = 8 down to NONE = 0; the numbers are explicit,
      /// so reordering the lines does not change them.
      /// </summary>
      public enum PredefinedColorMaps
      {
          BLUE_WHITE_RED = 8,
          SEISMIC = 7,
          BLUE_RED = 6,
          GLOW = 5,
          STANDARD = 4,
          PHYSICS = 3,
          TEMPERATURE = 2,
          GRAY = 1,
          NONE = 0
      }
   }
   #endregion

}

namespace CYNOVIA.MeshViz.Nodes
{

   #region CYNOVIA.MeshViz.Nodes.PoLabelHints
   /// <summary>Node to change the label placement.</summary>
   /// <remarks>
   /// On IBM-PC only : It is also useful for passing a special TTF font string for 
   /// characters >= 128.
   /// </remarks>
   /// <noKeywords CLASS="PoLabelHints" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoLabelHints : PoNode
   {
      /// <summary>Label position relative to the figure.</summary>
      public CYNOVIA.Inventor.Fields.SoSFEnum labelPath;

      /// <summary>Label organization relative to the drawing direction.</summary>
      public CYNOVIA.Inventor.Fields.SoSFEnum justification;

      /// <summary>String to concatenate at the end of a label string.</summary>
      public CYNOVIA.Inventor.Fields.SoSFString addString;

      /// <summary>Set true or false to draw or not the label line.</summary>
      public CYNOVIA.Inventor.Fields.SoSFBool isLabelLineVisible;

      /// <summary>
      /// Offsets here are 208, 260, 312 and 404; the step before isLabelLineVisible (312 to 404) is
      /// larger than the others, so each offset has to be kept exactly as the native layout
      /// requires.
      /// </summary>
      protected unsafe void InitializeManagedFields()
      {
         IntPtr t0 = base.m_HandleContainer.Handle;
         IntPtr p0 = new System.IntPtr( ( void* )( ( long )t0.ToPointer() + ( int )208 ) );
         this.labelPath = new CYNOVIA.Inventor.Fields.SoSFEnum( p0 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t1 = base.m_HandleContainer.Handle;
         IntPtr p1 = new System.IntPtr( ( void* )( ( long )t1.ToPointer() + ( int )260 ) );
         this.justification = new CYNOVIA.Inventor.Fields.SoSFEnum( p1 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t2 = base.m_HandleContainer.Handle;
         IntPtr p2 = new System.IntPtr( ( void* )( ( long )t2.ToPointer() + ( int )312 ) );
         // addString is a string field wrapped at offset 312, the same way as the enum and bool
         // fields.
         this.addString = new CYNOVIA.Inventor.Fields.SoSFString( p2 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t3 = base.m_HandleContainer.Handle;
         IntPtr p3 = new System.IntPtr( ( void* )( ( long )t3.ToPointer() + ( int )404 ) );
         this.isLabelLineVisible = new CYNOVIA.Inventor.Fields.SoSFBool( p3 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Forwards the command; no label fields are wrapped by this constructor.
      /// </summary>
      protected internal PoLabelHints( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native PoLabelHints, storing the pointer as the handle before the field
      /// wrappers are computed from it.
      /// </summary>
      protected internal unsafe PoLabelHints( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoLabelHints* self = ( global::PoLabelHints* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Runs after the handle is set; the four label field wrappers and then the base fields
            // are built here.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // On failure the base is disposed and the exception continues upward.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Finalizer suppressed, then NativeFinalize called directly.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
      /// <summary>
      /// Justification values LEFT = 0 to DEPEND = 3; the explicit numbers hold even though they
      /// are listed in reverse.
      /// </summary>
      public enum Justifications
      {
          DEPEND = 3,
          RIGHT = 2,
          CENTER = 1,
          LEFT = 0
      }
      /// <summary>
      /// PATH_RIGHT = 0 through PATH_DEPEND = 4; these are separate numbers from Justifications,
      /// even though both enums end in a DEPEND entry.
      /// </summary>
      public enum LabelPaths
      {
          PATH_DEPEND = 4,
          PATH_DOWN = 3,
          PATH_UP = 2,
          PATH_LEFT = 1,
          PATH_RIGHT = 0
      }
   }
   #endregion

}

namespace CYNOVIA.MeshViz.Elements
{

   #region CYNOVIA.MeshViz.Elements.PoLabelHintsElement
   /// <noKeywords CLASS="PoLabelHintsElement" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoLabelHintsElement : CYNOVIA.Inventor.Elements.SoReplacedElement
   {
      /// <summary>
      /// The element has no fields, so this only defers to the base setup.
      /// </summary>
      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Forwards the command and does nothing else.
      /// </summary>
      protected internal PoLabelHintsElement( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Stores the native element pointer as the handle, then runs the base field setup.
      /// </summary>
      protected internal unsafe PoLabelHintsElement( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoLabelHintsElement* self = ( global::PoLabelHintsElement* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Called after the handle is set, like every adoption constructor in this file.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Runs base.Dispose only when adoption threw.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Explicit disposal path: finalization is suppressed, then NativeFinalize runs.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
   }
   #endregion

}

namespace CYNOVIA.MeshViz.Graph
{

   #region CYNOVIA.MeshViz.Graph.PoBar
   /// <summary>Shows an informative (x,y) bar chart.</summary>
   /// <remarks>
   /// The node presents the same structure as the PoIndexedLine node but the
   /// rendering is different.
   /// 
   /// </remarks>
   /// <noKeywords CLASS="PoBar" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoBar : PoChart
   {
      /// <summary>Orientation of the Bar.</summary>
      public CYNOVIA.Inventor.Fields.SoSFEnum orientation;

      /// <summary>Threshold value before which the bars are colored differently.</summary>
      public CYNOVIA.Inventor.Fields.SoSFFloat threshold;

      /// <summary>
      /// This one overrides rather than hides the base method, so a call made through a base
      /// reference also reaches it; orientation and threshold sit at offsets 876 and 928, past the
      /// chart fields of the base.
      /// </summary>
      protected unsafe override void InitializeManagedFields()
      {
         IntPtr t0 = base.m_HandleContainer.Handle;
         IntPtr p0 = new System.IntPtr( ( void* )( ( long )t0.ToPointer() + ( int )876 ) );
         this.orientation = new CYNOVIA.Inventor.Fields.SoSFEnum( p0 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         IntPtr t1 = base.m_HandleContainer.Handle;
         IntPtr p1 = new System.IntPtr( ( void* )( ( long )t1.ToPointer() + ( int )928 ) );
         this.threshold = new CYNOVIA.Inventor.Fields.SoSFFloat( p1 , CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance );
         // Chained last, so PoChart's fields are wrapped after this class's two.
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Fetches the native catalog through Module1.adon: a null pointer gives null, otherwise
      /// PanObjectManager.GetManagedObjectFor returns the managed SoNodekitCatalog for that
      /// pointer.
      /// </summary>
      public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
      {
         object l = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
         {
            global::SoNodekitCatalog* self = global::Module1.adon();
            // A null native catalog is returned as null instead of being wrapped.
            if( self == null )
            {
               return null;
            }
            IntPtr ptr = new System.IntPtr( ( void* )self );
            // The requested type is passed along so that the object handed back can be cast to
            // SoNodekitCatalog.
            return ( CYNOVIA.Inventor.Nodekits.SoNodekitCatalog ) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor( ptr , typeof ( CYNOVIA.Inventor.Nodekits.SoNodekitCatalog ) );
         }
      }

      /// <summary>
      /// Forwards the command; bar fields are built only by the adoption constructor.
      /// </summary>
      protected internal PoBar( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native PoBar; the handle must be set before the override of
      /// InitializeManagedFields adds its offsets.
      /// </summary>
      protected internal unsafe PoBar( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoBar* self = ( global::PoBar* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Runs the override above, which wraps orientation and threshold and then the chart
            // fields.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Disposes the partly built wrapper when adoption throws.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Suppresses finalization, then calls NativeFinalize.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
      /// <summary>
      /// HORIZONTAL = 0 and VERTICAL = 1, the values orientation can hold.
      /// </summary>
      public enum Orientations
      {
          VERTICAL = 1,
          HORIZONTAL = 0
      }
   }
   #endregion
   #region CYNOVIA.MeshViz.Graph.PoProfileBar
   /// <summary>Shows an informative profile bar chart with bar length proportionnal
   /// to the input value.</summary>
   /// <remarks>
   /// The node presents the same structure as the PoIndexedPolyline node but the rendering is different.
   /// 
   /// </remarks>
   /// <noKeywords CLASS="PoProfileBar" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoProfileBar : PoBar
   {
      /// <summary>
      /// Hides PoBar's override rather than overriding it; it adds no fields and chains to PoBar's
      /// version, so orientation, threshold and the chart fields still get wrapped.
      /// </summary>
      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Static, so it hides PoBar.GetClassNodekitCatalog; this class reads its catalog from
      /// Module1.advc instead of adon.
      /// </summary>
      public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
      {
         object l = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
         {
            global::SoNodekitCatalog* self = global::Module1.advc();
            // Null from the native side is passed back as null, as in PoBar's version.
            if( self == null )
            {
               return null;
            }
            IntPtr ptr = new System.IntPtr( ( void* )self );
            // Wraps the catalog pointer through PanObjectManager, the same lookup PoBar uses.
            return ( CYNOVIA.Inventor.Nodekits.SoNodekitCatalog ) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor( ptr , typeof ( CYNOVIA.Inventor.Nodekits.SoNodekitCatalog ) );
         }
      }

      /// <summary>
      /// Forwards the command unchanged.
      /// </summary>
      protected internal PoProfileBar( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Stores the native PoProfileBar pointer as the handle before the inherited bar fields are
      /// wrapped.
      /// </summary>
      protected internal unsafe PoProfileBar( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoProfileBar* self = ( global::PoProfileBar* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Calls this class's hiding version, which passes straight through to PoBar's field
            // setup.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Runs only on a failed adoption.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Finalizer suppressed before NativeFinalize.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
   }
   #endregion

}

namespace CYNOVIA.MeshViz.Graph.Editors
{

   #region CYNOVIA.MeshViz.Graph.Editors.PoXtAngularAxisEditor
   /// <summary>Component for editing the angular graduations of a PoAxisCross
   /// positioned angularly on an axis system of MeshViz.</summary>
   /// <remarks>
   /// Gives a graphical tool for modifying an existing axis.
   /// 
   /// This component allows to change attributes provided by the class
   /// PoAxisCross for angular axis positioning.
   /// </remarks>
   /// <noKeywords CLASS="PoXtAngularAxisEditor" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoXtAngularAxisEditor : PoXtAxisEditor
   {
      /// <summary>
      /// No fields here; setup is left to the axis editor base.
      /// </summary>
      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Forwards the command; no editor is built.
      /// </summary>
      protected internal PoXtAngularAxisEditor( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native editor by storing its pointer as the handle, then runs field
      /// setup.
      /// </summary>
      protected internal unsafe PoXtAngularAxisEditor( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoXtAngularAxisEditor* self = ( global::PoXtAngularAxisEditor* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Follows the handle assignment, as in the other adoption constructors.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Builds a new editor under parent with the given name, passing true as the third argument
      /// to CommonConstructor.
      /// </summary>
      public PoXtAngularAxisEditor( System.Windows.Forms.Control parent , string name ) : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            // If this throws, threw stays true and the base is disposed in the finally block.
            CommonConstructor ( parent , name , true );
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Parent-only form: the name passed is null; otherwise it matches the two-argument
      /// constructor.
      /// </summary>
      public PoXtAngularAxisEditor( System.Windows.Forms.Control parent ) : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            // Null name, true as the third argument.
            CommonConstructor ( parent , null , true );
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Disposes the base only when CommonConstructor threw.
               base.Dispose();
            }
         }
      }

      /// <summary>Sets the variation of various axis components.</summary>
      public unsafe void SetAngularAxisFilter( uint inclusionMask , uint exclusionMask )
      {
         // Both masks go to Module1.adwg unchanged. The AngularAxisMasks values are single bits,
         // so they combine by OR; for example RADIUS | ANGLE_STEP = 8 + 16 = 24.
         IntPtr t0 = base.m_HandleContainer.Handle;
         global::Module1.adwg( ( global::PoXtAngularAxisEditor* )t0.ToPointer() , inclusionMask , exclusionMask );
      }

      /// <summary>
      /// Suppresses the finalizer, then runs NativeFinalize.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
      /// <summary>
      /// OFFSET through GRAD_FIT are the single bits 1, 2, 4, 8, 16 and 32, and ALL_ANGULAR_MASK =
      /// 63 is their sum; NO_ANGULAR_MASK = 0 sets none.
      /// </summary>
      public enum AngularAxisMasks
      {
          GRAD_FIT = 32,
          ALL_ANGULAR_MASK = 63,
          ANGLE_STEP = 16,
          RADIUS = 8,
          END_ANGLE = 4,
          START_ANGLE = 2,
          OFFSET = 1,
          NO_ANGULAR_MASK = 0
      }
   }
   #endregion
   #region CYNOVIA.MeshViz.Graph.Editors.PoXtPolarAxisEditor
   /// <summary>Component for editing polar axes of a PoAxisCross positioned
   /// polarly on an axis system of MeshViz.</summary>
   /// <remarks>
   /// Gives a graphical tool for modifying an existing axis.
   /// 
   /// This component allows to change attributes provided by the class
   /// PoAxisCross for polar axis positioning.
   /// </remarks>
   /// <noKeywords CLASS="PoXtPolarAxisEditor" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoXtPolarAxisEditor : PoXtAxisEditor
   {
      /// <summary>
      /// Adds no fields; only the base setup runs.
      /// </summary>
      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }

      /// <summary>Sets the variation of various axis components.</summary>
      public unsafe void SetPolarAxisFilter( uint inclusionMask , uint exclusionMask )
      {
         // Passes both uint masks to Module1.adye unchanged; build them from PolarAxisMasks bits,
         // e.g. START_RADIUS | END_RADIUS = 2 + 4 = 6.
         IntPtr t0 = base.m_HandleContainer.Handle;
         global::Module1.adye( ( global::PoXtPolarAxisEditor* )t0.ToPointer() , inclusionMask , exclusionMask );
      }

      /// <summary>
      /// Forwards the command only.
      /// </summary>
      protected internal PoXtPolarAxisEditor( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native polar axis editor; the handle is stored before field setup.
      /// </summary>
      protected internal unsafe PoXtPolarAxisEditor( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoXtPolarAxisEditor* self = ( global::PoXtPolarAxisEditor* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Runs after SetUnmanagedHandle, in the same order as the other adoption constructors.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Base disposal happens only if adoption threw.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Finalizer suppressed, then NativeFinalize called.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
      /// <summary>
      /// Single bits 1 to 32 from OFFSET to MULT_FACTOR_DIST_AXIS; ALL_POLAR_MASK = 63 sets all six
      /// and NO_POLAR_MASK = 0 sets none.
      /// </summary>
      public enum PolarAxisMasks
      {
          ALL_POLAR_MASK = 63,
          MULT_FACTOR_DIST_AXIS = 32,
          MULT_FACTOR_POSITION = 16,
          THETA = 8,
          END_RADIUS = 4,
          START_RADIUS = 2,
          OFFSET = 1,
          NO_POLAR_MASK = 0
      }
   }
   #endregion
   #region CYNOVIA.MeshViz.Graph.Editors.PoXtPolarLinAxisEditor
   /// <summary>Component for editing linear grids of a PoAxisCross positioned
   /// polarly on an axis system of MeshViz.</summary>
   /// <remarks>
   /// Gives a graphical tool for modifying an existing axis.
   /// 
   /// This component allows to change attributes provided by the class
   /// PoAxisCross for polar axis positioning.
   /// </remarks>
   /// <noKeywords CLASS="PoXtPolarLinAxisEditor" />
   [System.Runtime.InteropServices.ComVisible( false )]
   public class PoXtPolarLinAxisEditor : PoXtPolarAxisEditor
   {
      /// <summary>
      /// Inherits the polar axis editor setup with nothing added.
      /// </summary>
      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Forwards the command and builds nothing.
      /// </summary>
      protected internal PoXtPolarLinAxisEditor( CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native editor, storing the pointer before field setup runs.
      /// </summary>
      protected internal unsafe PoXtPolarLinAxisEditor( System.IntPtr obj ,
          CYNOVIA.Inventor.SoNetBase.ConstructorCommand c )
         : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::PoXtPolarLinAxisEditor* self = ( global::PoXtPolarLinAxisEditor* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Runs after the handle is set.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Reached only on a failed adoption.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Creates a new editor under parent with the given name, passing true as the third argument,
      /// like the angular editor.
      /// </summary>
      public PoXtPolarLinAxisEditor( System.Windows.Forms.Control parent , string name ) : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            // A throw here leaves threw true, which triggers base.Dispose below.
            CommonConstructor ( parent , name , true );
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Parent-only form; the name is passed as null.
      /// </summary>
      public PoXtPolarLinAxisEditor( System.Windows.Forms.Control parent ) : base ( CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            // Null name and true as the third argument.
            CommonConstructor ( parent , null , true );
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Disposes the base only when construction failed.
               base.Dispose();
            }
         }
      }

      /// <summary>Sets the variation of various axis components.</summary>
      public unsafe void SetPolarLinAxisFilter( uint inclusionMask , uint exclusionMask )
      {
         // Masks go unchanged to Module1.adyh; from PolarLinAxisMasks, STEP | FORMAT = 1 + 4 = 5.
         IntPtr t0 = base.m_HandleContainer.Handle;
         global::Module1.adyh( ( global::PoXtPolarLinAxisEditor* )t0.ToPointer() , inclusionMask , exclusionMask );
      }

      /// <summary>
      /// Suppresses finalization, then calls NativeFinalize.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
      /// <summary>
      /// Three single bits: STEP = 1, GRAD_FIT = 2 and FORMAT = 4, so ALL_POLAR_LIN_MASK = 7 is all
      /// three and NO_POLAR_LIN_MASK = 0 is none.
      /// </summary>
      public enum PolarLinAxisMasks
      {
          GRAD_FIT = 2,
          ALL_POLAR_LIN_MASK = 7,
          FORMAT = 4,
          STEP = 1,
          NO_POLAR_LIN_MASK = 0
      }
   }
   #endregion

}

namespace CYNOVIA.Inventor.Win.Devices
{

   #region CYNOVIA.Inventor.Win.Devices.SoWinDevice
   /// <summary>SoXt device base class.</summary>
   /// <remarks>
   /// SoWinDevice is used to capture input from various types of devices,
   /// like mouse, or keyboard, etc. In most cases, the window system receives
   /// and handle the device input directly, but in some cases (like Motif),
   /// these device events need to be retrieved from the system and forwarded
   /// to Inventor.
   /// </remarks>
   /// <noKeywords CLASS="SoWinDevice" />
   [System.Runtime.InteropServices.ComVisible(false)]
   public class SoWinDevice : SoNetBase
   {
      /// <summary>
      /// Overrides with an empty body and does not chain to the base, so no field wrappers are
      /// built at this level.
      /// </summary>
      protected override void InitializeManagedFields()
      {
      }

      /// <summary>
      /// Gets a native SbVec2s pointer from Module1.aijg, wraps it in an IntPtr and lets
      /// SbVec2s.marshall produce the managed SbVec2s that is returned.
      /// </summary>
      public unsafe SbVec2s GetWindowSize()
      {
         IntPtr ret_val_;
         global::SbVec2s* v;
         IntPtr t0 = base.m_HandleContainer.Handle;
         v = global::Module1.aijg( ( global::SoWinDevice* )t0.ToPointer() );
         ret_val_ = new System.IntPtr( ( void* )v );
         return SbVec2s.marshall( ret_val_ );
      }

      /// <summary>
      /// Forwards the command only.
      /// </summary>
      protected internal SoWinDevice( SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Stores the native device pointer as the handle; no field setup follows, since this level's
      /// InitializeManagedFields is empty.
      /// </summary>
      protected internal unsafe SoWinDevice( System.IntPtr obj ,
          SoNetBase.ConstructorCommand c )
         : base ( SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::SoWinDevice* self = ( global::SoWinDevice* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Cleared right after SetUnmanagedHandle, so only a throw from that step triggers
            // base.Dispose.
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Finalizer suppressed, then NativeFinalize runs.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
   }
   #endregion
   #region CYNOVIA.Inventor.Win.Devices.SoWinMouse
   /// <summary>SoXt device for using the mouse.</summary>
   /// <remarks>
   /// SoWinMouse is a device class for using the mouse. It is derived from
   /// SoWinDevice.
   /// 
   /// This device is used by the viewer components, but might come in handy
   /// for other uses.
   /// </remarks>
   /// <noKeywords CLASS="SoWinMouse" />
   [System.Runtime.InteropServices.ComVisible(false)]
   public class SoWinMouse : SoWinDevice
   {
      /// <summary>
      /// Hides SoWinDevice's empty override; chaining to it adds nothing, so this setup currently
      /// does no work.
      /// </summary>
      protected void InitializeManagedFields()
      {
         base.InitializeManagedFields();
      }

      /// <summary>
      /// Forwards the command unchanged.
      /// </summary>
      protected internal SoWinMouse( SoNetBase.ConstructorCommand c )
         : base ( c )
      {
      }

      /// <summary>
      /// Adopts an existing native mouse device, storing the pointer as the handle before field
      /// setup.
      /// </summary>
      protected internal unsafe SoWinMouse( System.IntPtr obj ,
          SoNetBase.ConstructorCommand c )
         : base ( SoNetBase.ConstructorCommand.DontCreateInstance )
      {
         bool threw = true;
         try 
         {
            global::SoWinMouse* self = ( global::SoWinMouse* )obj.ToPointer();
            { IntPtr ptr = new System.IntPtr( ( void* )self ); SetUnmanagedHandle ( ptr , false ); }
            // Unlike SoWinDevice's adoption constructor, this one calls field setup, though the
            // chain ends in an empty body.
            InitializeManagedFields();
            threw = false;
         }
         finally 
         {
            if( threw )
            {
               // Runs only when adoption threw.
               base.Dispose();
            }
         }
      }

      /// <summary>
      /// Suppresses the finalizer, then calls NativeFinalize, like every other wrapper here.
      /// </summary>
      public void Dispose()
      {
         System.GC.SuppressFinalize ( this );
         this.NativeFinalize();
      }
   }
   #endregion

}
