/*
 * Wraps a native three-axis group node for managed callers. Every public constructor funnels into
 * CommonConstructor. It copies the title strings to unmanaged ANSI memory and asks the native
 * library for a new object built from the start and end points, the axis types and the vertical
 * axis. The returned pointer then becomes this object's handle. InitializeManagedFields binds each
 * public field wrapper to a fixed byte offset inside that native object and then chains to the
 * base class. A second constructor wraps a native object that already exists instead of creating
 * one, and GetClassNodekitCatalog fetches the class catalog under ConstructorMutex.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.SelectionNodes;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Cameras;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Graphics;
using CYNOVIA.Inventor.BasicMath;
using CYNOVIA.MeshViz.Local.Nodes;
using CYNOVIA.MeshViz.Misc;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.MeshViz.Local.Elements;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.LDM.Elements;
using CYNOVIA.LDM.Nodes;
using CYNOVIA.VolumeViz.Actions;
using CYNOVIA.VolumeViz.Elements;
using CYNOVIA.VolumeViz.Misc;
using CYNOVIA.VolumeViz.Nodes;


    // class definition
    public partial class PoGroup3Axis3 : PoBaseAxis
    {
        // enum defintions
        public enum AxisNames
        {
            /// <summary>
            /// These values reach the native constructor as plain ints through the (int) cast, so
            /// each number must match what the native side expects: X_AXIS is 0, Y_AXIS 1, Z_AXIS
            /// 2.
            /// </summary>
            Z_AXIS = 2,
            Y_AXIS = 1,
            X_AXIS = 0
        }

        public enum AxisTypes
        {
            /// <summary>
            /// Cast to int for each of the three axis-type arguments in CommonConstructor: LINEAR
            /// is sent as 0 and LOGARITHMIC as 1.
            /// </summary>
            LINEAR = 0,
            LOGARITHMIC = 1
        }

        
        // member variables
        public CYNOVIA.Inventor.Fields.SoSFVec3f start;
        /// <summary>
        /// Like start, each of these wrappers is null until InitializeManagedFields points it into
        /// the native object.
        /// </summary>
        public CYNOVIA.Inventor.Fields.SoSFVec3f end;
        public CYNOVIA.Inventor.Fields.SoSFEnum verticalAxisName;
        public CYNOVIA.Inventor.Fields.SoSFString xTitle;
        public CYNOVIA.Inventor.Fields.SoSFString yTitle;
        public CYNOVIA.Inventor.Fields.SoSFString zTitle;
        
        
        /// <summary>
        /// Shared body of the four public constructors. A null title becomes IntPtr.Zero from
        /// StringToHGlobalAnsi, so the native constructor receives a null pointer for that title.
        /// For example, the six-argument overload sends all three titles as null.
        /// </summary>
        private unsafe void CommonConstructor(CYNOVIA.Inventor.SbVec3f _start, CYNOVIA.Inventor.SbVec3f _end, PoGroup3Axis3.AxisTypes _xAxisType, PoGroup3Axis3.AxisTypes _yAxisType, PoGroup3Axis3.AxisTypes _zAxisType, PoGroup3Axis3.AxisNames vertAxis, string xTtle, string yTtle, string zTtle)
        {
            // The three buffers are allocated before the try so that the finally block can release
            // each of them. FreeHGlobal on IntPtr.Zero does nothing, so null titles need no
            // special case.
            IntPtr x = Marshal.StringToHGlobalAnsi(xTtle);
            IntPtr y = Marshal.StringToHGlobalAnsi(yTtle);
            IntPtr z = Marshal.StringToHGlobalAnsi(zTtle);
            try
            {
                // The native call returns the new object's address, which becomes this wrapper's
                // handle. The second argument is true here, while the wrapping constructor passes
                // false. Fields can be bound only after this, because InitializeManagedFields
                // reads the handle.
                SetUnmanagedHandle(new IntPtr(global::Module1.PoGroup3Axis3_New(_start.x, _start.y, _start.z, _end.x, _end.y, _end.z, (int)_xAxisType, (int)_yAxisType, (int)_zAxisType, (int)vertAxis, (sbyte*)x, (sbyte*)y, (sbyte*)z)), true);
                InitializeManagedFields();
            }
            finally
            {
                // Runs even when the native call or field binding throws. The native side can
                // therefore rely on these title pointers only for the length of the call.
                Marshal.FreeHGlobal(x);
                Marshal.FreeHGlobal(y);
                Marshal.FreeHGlobal(z);
            }
        }

        #region member wrapping functions		
        // member wrapping function
        public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() 
      	{
			// The native lookup and the managed-wrapper mapping both run while ConstructorMutex is
			// held. A zero pointer returns null at once and releases the lock. Otherwise
			// GetManagedObjectFor supplies the wrapper, and the as-cast yields null if that object
			// is not a SoNodekitCatalog.
			CYNOVIA.Inventor.Nodekits.SoNodekitCatalog retval;
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				IntPtr rptr = IvNetDll2.PoGroup3Axis3_GetClassNodekitCatalog_();
				if (rptr == IntPtr.Zero)
				{
					return null;
				}
				retval = CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(rptr, 
					typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)) as CYNOVIA.Inventor.Nodekits.SoNodekitCatalog;
			}
			return retval; 
        }
        #endregion

        
        #region constructors
        // protected "constructor"
        protected internal PoGroup3Axis3(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base (c) 
        {
            // Passes the command straight to the base and binds no fields, so start, end,
            // verticalAxisName and the titles stay null on this path.
            return;
        }


        /// <summary>
        /// Wraps the native object already at obj rather than creating one, which is why the base
        /// is given DontCreateInstance.
        /// </summary>
        protected internal unsafe PoGroup3Axis3(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // cseStep becomes true only after the handle and every field are set. If anything
            // before that throws, the finally block runs CreateCleanup_ for the
            // field-initialization phase and the exception still propagates.
            bool cseStep = false;
            
            try
            {
                IntPtr managedHandle = new IntPtr(obj.ToPointer());
                // False here, where CommonConstructor passes true for the objects it creates.
                SetUnmanagedHandle(managedHandle, false);                
                InitializeManagedFields();
                
                cseStep = true;
            }
            finally
            {
                if(cseStep == false)
                {
                    CYNOVIA.Inventor.SoNetBase.CreateCleanup_(CYNOVIA.Inventor.SoNetBase.CreationPhase.DoInitializeManagedFields, this);
                }
            }
        }

        /// <summary>
        /// Passes only the x title; the y and z titles reach the native side as null pointers.
        /// </summary>
        public PoGroup3Axis3(
		[In] CYNOVIA.Inventor.SbVec3f _start,
		[In] CYNOVIA.Inventor.SbVec3f _end,
		PoGroup3Axis3.AxisTypes _xAxisType,
		PoGroup3Axis3.AxisTypes _yAxisType,
		PoGroup3Axis3.AxisTypes _zAxisType,
		PoGroup3Axis3.AxisNames vertAxis,
		string xTtle) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            // Same failure rule in each public constructor: cleanup runs only when
            // CommonConstructor throws before cseStep is set.
            bool cseStep = false;
            try
            {
		    CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, vertAxis, xTtle, null, null);
            cseStep = true;
            }
            finally
            {
				if(cseStep == false)
				{
                     CYNOVIA.Inventor.SoNetBase.CreateCleanup_(CYNOVIA.Inventor.SoNetBase.CreationPhase.DoInitializeManagedFields, this);
				}
            }
        }
		
        /// <summary>
        /// Passes the x and y titles; the z title goes as null.
        /// </summary>
        public PoGroup3Axis3(
		[In] CYNOVIA.Inventor.SbVec3f _start,
		[In] CYNOVIA.Inventor.SbVec3f _end,
		PoGroup3Axis3.AxisTypes _xAxisType,
		PoGroup3Axis3.AxisTypes _yAxisType,
		PoGroup3Axis3.AxisTypes _zAxisType,
		PoGroup3Axis3.AxisNames vertAxis,
		string xTtle,
		string yTtle) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool cseStep = false;
            try
            {
		    CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, vertAxis, xTtle, yTtle, null);
            cseStep = true;
            }
            finally
            {
				if(cseStep == false)
				{
                     CYNOVIA.Inventor.SoNetBase.CreateCleanup_(CYNOVIA.Inventor.SoNetBase.CreationPhase.DoInitializeManagedFields, this);
				}
            }
        }
		
        /// <summary>
        /// No titles: all three are passed as null.
        /// </summary>
        public PoGroup3Axis3(
		[In] CYNOVIA.Inventor.SbVec3f _start,
		[In] CYNOVIA.Inventor.SbVec3f _end,
		PoGroup3Axis3.AxisTypes _xAxisType,
		PoGroup3Axis3.AxisTypes _yAxisType,
		PoGroup3Axis3.AxisTypes _zAxisType,
		PoGroup3Axis3.AxisNames vertAxis) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool cseStep = false;
            try
            {
		    CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, vertAxis, null, null, null);
            cseStep = true;
            }
            finally
            {
				if(cseStep == false)
				{
                     CYNOVIA.Inventor.SoNetBase.CreateCleanup_(CYNOVIA.Inventor.SoNetBase.CreationPhase.DoInitializeManagedFields, this);
				}
            }
        }
		
        /// <summary>
        /// Leaves out the vertical axis, which then defaults to Z_AXIS, and passes no titles.
        /// </summary>
        public PoGroup3Axis3(
		[In] CYNOVIA.Inventor.SbVec3f _start,
		[In] CYNOVIA.Inventor.SbVec3f _end,
		PoGroup3Axis3.AxisTypes _xAxisType,
		PoGroup3Axis3.AxisTypes _yAxisType,
		PoGroup3Axis3.AxisTypes _zAxisType) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool cseStep = false;
            try
            {
		    CommonConstructor(_start, _end, _xAxisType, _yAxisType, _zAxisType, PoGroup3Axis3.AxisNames.Z_AXIS, null, null, null);
            cseStep = true;
            }
            finally
            {
				if(cseStep == false)
				{
                     CYNOVIA.Inventor.SoNetBase.CreateCleanup_(CYNOVIA.Inventor.SoNetBase.CreationPhase.DoInitializeManagedFields, this);
				}
            }
        }



        /// <summary>
        /// Each field wrapper is built over the native object's memory at a fixed byte offset from
        /// the handle, for example end at handle + 796 and zTitle at handle + 1076. These offsets
        /// must match the native layout, since a wrong one binds a wrapper to unrelated memory. The
        /// handle must already be set, and the base fields are bound last.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            // The handle is reread before each field; p and intPtr are only scratch copies of the
            // same address.
            IntPtr p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.start = new CYNOVIA.Inventor.Fields.SoSFVec3f(new IntPtr(p.ToInt64() + 752), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            IntPtr intPtr = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.end = new CYNOVIA.Inventor.Fields.SoSFVec3f(new IntPtr(intPtr.ToInt64() + 796), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.verticalAxisName = new CYNOVIA.Inventor.Fields.SoSFEnum(new IntPtr(p.ToInt64() + 840), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            intPtr = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.xTitle = new CYNOVIA.Inventor.Fields.SoSFString(new IntPtr(intPtr.ToInt64() + 892), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.yTitle = new CYNOVIA.Inventor.Fields.SoSFString(new IntPtr(p.ToInt64() + 984), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            p = new IntPtr(this.m_HandleContainer.Handle.ToPointer());
            this.zTitle = new CYNOVIA.Inventor.Fields.SoSFString(new IntPtr(p.ToInt64() + 1076), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
            return;
        }
        #endregion
        

				
        
    }
}
