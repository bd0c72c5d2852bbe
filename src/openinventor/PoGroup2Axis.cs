/*
 * Creates or wraps a native two-axis group from start and end 2D points, an axis type per
 * direction and optional titles. It then binds managed wrappers for the start, end and two title
 * fields. The public constructors pass through CommonConstructor, which copies the titles into
 * unmanaged ANSI buffers for the native call and frees them afterwards. Titles that are not
 * supplied are passed as null.
 */
namespace CYNOVIA.MeshViz.Graph
{
using CYNOVIA.MeshViz.Graph;
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
	public partial class PoGroup2Axis : PoBaseAxis
	{
		/// <summary>
		/// A null title gives IntPtr.Zero from StringToHGlobalAnsi, and FreeHGlobal ignores
		/// IntPtr.Zero, so omitted titles need no special case. Both buffers are freed whether or
		/// not the native call or InitializeManagedFields throws.
		/// </summary>
		private unsafe void CommonConstructor(SbVec2f _start, SbVec2f _end, PoGroup2Axis.AxisTypes _xAxisType, PoGroup2Axis.AxisTypes _yAxisType, string xTitle, string yTitle)
		{
			System.IntPtr x = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(xTitle);
			System.IntPtr y = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(yTitle);
			try
			{
				// The vectors go across as separate x and y floats, and the axis types as their
				// int values, LINEAR 0 and LOGARITHMIC 1.
				SetUnmanagedHandle(new System.IntPtr(global::Module1.PoGroup2Axis_New(_start.x, _start.y, _end.x, _end.y, (int)_xAxisType, (int)_yAxisType, (sbyte*)x, (sbyte*)y)), true);
				InitializeManagedFields();
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(x);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(y);
			}
		}

		public enum AxisTypes
		{
			LINEAR,
			LOGARITHMIC
		}

		public SoSFVec2f start;

		public SoSFVec2f end;

		public SoSFString xTitle;

		public SoSFString yTitle;

		/// <summary>
		/// Binds wrappers at fixed offsets from the handle that CommonConstructor or the wrapping
		/// constructor has set, then binds the base fields.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr intPtr = base.m_HandleContainer.Handle;
			IntPtr handle = new IntPtr((void*)((byte*)((void*)intPtr) + 716));
			this.start = new SoSFVec2f(handle, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr2 = base.m_HandleContainer.Handle;
			IntPtr handle2 = new IntPtr((void*)((byte*)((void*)intPtr2) + 756));
			this.end = new SoSFVec2f(handle2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr3 = base.m_HandleContainer.Handle;
			IntPtr handle3 = new IntPtr((void*)((byte*)((void*)intPtr3) + 796));
			this.xTitle = new SoSFString(handle3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr4 = base.m_HandleContainer.Handle;
			IntPtr handle4 = new IntPtr((void*)((byte*)((void*)intPtr4) + 888));
			this.yTitle = new SoSFString(handle4, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
		{
			object constructorMutex = SoNetBase.ConstructorMutex;
			// Returns null when the native catalog pointer is null.
			global::SoNodekitCatalog* ptr = Module1.adrn();
			if (ptr == null)
			{
				return null;
			}
			IntPtr obj = new IntPtr((void*)ptr);
			return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj, typeof(SoNodekitCatalog));
		}

		protected internal PoGroup2Axis(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Registers the existing pointer with false and binds the fields; akan runs if either step
		/// throws.
		/// </summary>
		protected unsafe internal PoGroup2Axis(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::PoGroup2Axis*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				this.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akan();
				}
			}
		}

		public PoGroup2Axis([In] SbVec2f _start, [In] SbVec2f _end, PoGroup2Axis.AxisTypes _xAxisType, PoGroup2Axis.AxisTypes _yAxisType) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// With both titles omitted, the native side receives two null string pointers.
				this.CommonConstructor(_start, _end, _xAxisType, _yAxisType, null, null);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akan();
				}
			}
		}

		public PoGroup2Axis([In] SbVec2f _start, [In] SbVec2f _end, PoGroup2Axis.AxisTypes _xAxisType, PoGroup2Axis.AxisTypes _yAxisType, string xTtle) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// Only the x title is set; the y title is passed as null.
				this.CommonConstructor(_start, _end, _xAxisType, _yAxisType, xTtle, null);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akan();
				}
			}
		}

		public void FinalizeGroup2Axis()
		{
			// Suppresses the finalizer, then runs the base FinalizeFailedConstruction.
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
