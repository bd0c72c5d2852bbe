/*
 * Wraps a native linear axis node. Construction creates the native axis and then binds four
 * managed field objects to fixed byte offsets inside it. SetFormat passes a display format to the
 * native axis and keeps a GCHandle on the managed format, so the garbage collector cannot reclaim
 * it while it is set. DisposeInternal releases that handle. The remaining methods forward to
 * native calls and map returned native pointers back to managed wrappers through PanObjectManager.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using dllimportAttribute = System.Runtime.InteropServices.DllImportAttribute;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fonts;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Subviews;
using CYNOVIA.Inventor.VRMLnodes;

	public partial class PoLinearAxis : PoCartesianAxis
	{
		private unsafe void CommonConstructor(SbVec3f _start, float _end, PoCartesianAxis.Types _type, float _step)
		{
			// The start vector is passed as three separate floats and the axis type as its int
			// value. InitializeManagedFields must come after SetUnmanagedHandle, because it reads
			// the handle to locate the fields.
			SetUnmanagedHandle(new System.IntPtr(global::Module1.PoLinearAxis_New(_start.x, _start.y, _start.z, _end, (int)_type, _step)), true);
			InitializeManagedFields();
		}

		#region "Types"

		public enum GradFits
		{
			GRAD_FIT = 0,
			GRAD_UNFIT = 1
		}

		public enum MultFactorPositions
		{
			MULT_FACTOR_GRAD = 3,
			MULT_FACTOR_EXTR = 2,
			MULT_FACTOR_END = 1,
			MULT_FACTOR_START = 0
		}
		#endregion "Types"


		#region "Fields"

		public SoSFFloat step;
		public SoSFEnum gradFit;
		public SoSFEnum multFactorPosition;
		public SoSFFloat multFactorDistAxis;
		GCHandle m_setFormat_format_StrongReference;
		#endregion "Fields"


		#region "Methods"

		unsafe protected void InitializeManagedFields()
		{
			// Each field wrapper is built over an address at a fixed byte offset from the native
			// object's start, so these offsets must stay in step with the native layout. The base
			// fields are set up last.
			this.step = new SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3864), ConstructorCommand.CreateFromInstance);
			this.gradFit = new SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3900), ConstructorCommand.CreateFromInstance);
			this.multFactorPosition = new SoSFEnum(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 3952), ConstructorCommand.CreateFromInstance);
			this.multFactorDistAxis = new SoSFFloat(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 4004), ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected override void DisposeInternal(bool disposingManaged)
		{
			// Skipped when disposal has already run (m_hasDispose) or when no format is held, for
			// example after SetFormat(null).
			if (!m_hasDispose && m_setFormat_format_StrongReference.IsAllocated)
			{
				m_setFormat_format_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		protected internal PoLinearAxis(ConstructorCommand c)
			: base(c)
		{
		}

		unsafe protected internal PoLinearAxis(System.IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.DontCreateInstance)
		{
			global::PoLinearAxis* oCPtr = (global::PoLinearAxis*)obj.ToPointer();
			this.SetUnmanagedHandle(new System.IntPtr((void*)oCPtr), false);
			this.InitializeManagedFields();
		}

		// Constructor   
		public PoLinearAxis([In] SbVec3f _start, float _end, PoCartesianAxis.Types _type)
			: base(ConstructorCommand.DontCreateInstance)
		{
			// The public constructor always passes 0 as the step.
			CommonConstructor(_start, _end, _type, 0f);
		}

		// GetClassNodekitCatalog   
		unsafe public static SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Reading this static member makes sure SoNetBase's type initializer has run before
			// the native call.
			_ = SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* obj_res = global::NativeMethods.PoLinearAxis_GetClassNodekitCatalog();
			if (obj_res == null) { return null; }
			return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(new System.IntPtr((void*)obj_res), typeof(SoNodekitCatalog));
		}

		unsafe public void SetFormat(PbNumericDisplayFormat format)
		{
			// Any handle from an earlier call is freed first, so at most one format is held at a
			// time. A null format leaves a default handle that is not allocated, which
			// DisposeInternal then skips.
			if (this.m_setFormat_format_StrongReference.IsAllocated)
			{
				this.m_setFormat_format_StrongReference.Free();
			}
			this.m_setFormat_format_StrongReference = (format == null ? new GCHandle() : GCHandle.Alloc(format));
			System.IntPtr cs_unmanagedCPtr0 = SoNetBase.GetUnmanagedHandle(format);
			global::NativeMethods.PoLinearAxis_SetFormat((global::PoLinearAxis*)this.m_HandleContainer.Handle.ToPointer(), (global::PbNumericDisplayFormat*)cs_unmanagedCPtr0.ToPointer());
		}

		unsafe public PbNumericDisplayFormat GetFormat()
		{
			global::PbNumericDisplayFormat* res0 = global::NativeMethods.PoLinearAxis_GetFormat((global::PoLinearAxis*)this.m_HandleContainer.Handle.ToPointer());
			// A null native result gives null. Otherwise PanObjectManager supplies the managed
			// wrapper for that pointer.
			if (res0 == null) { return null; }
			return (PbNumericDisplayFormat)PanObjectManager.GetManagedObjectFor(new System.IntPtr((void*)res0), typeof(PbNumericDisplayFormat));
		}

		unsafe public float GetStep()
		{
			float return_val = global::NativeMethods.PoLinearAxis_GetStep((global::PoLinearAxis*)this.m_HandleContainer.Handle.ToPointer());
			return return_val;
		}

		#endregion "Methods"
	}
	//end of PoLinearAxis class 
}
//end of namespace CYNOVIA.MeshViz.Graph
