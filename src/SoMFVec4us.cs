/*
 * Wraps a native multi-valued field of four-component unsigned short vectors and forwards reads,
 * writes and comparisons to native entry points in Module1. Writes first call a managed hook,
 * OnSet1Value or OnSetValue, and then the native setter. Reads return one element through the
 * indexer, or a SbNativeVec4usArray over native memory. StartEditing exposes the whole array sized
 * by GetNum(), and FinishEditing makes a further native call on the same handle. The equality
 * operators short-circuit on reference identity and null before asking native code.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Actions.SubActions;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Descriptions;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Lists;
using CYNOVIA.Inventor.LocalHelper;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.MeshViz;
using CYNOVIA.MeshViz.Elements;
using CYNOVIA.MeshViz.Graph;
using CYNOVIA.MeshViz.LevelOfDetail;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.Utilities;
using CYNOVIA.VolumeViz.Nodes;
using CYNOVIA.VolumeViz.Renderers;
using CYNOVIA.VolumeViz.Resources;
using CYNOVIA.VolumeViz.Rendering2d3d;
using CYNOVIA.VolumeViz.Readers;
using CYNOVIA.VolumeViz.Manips;
using CYNOVIA.VolumeViz.Render2d3dEditors;
using CYNOVIA.VolumeViz.LDM;
using CYNOVIA.VolumeViz.Sequence;
using CYNOVIA.VolumeViz.UI;
using CYNOVIA.VolumeViz;
using CYNOVIA.Inventor.Fields;
	/// <summary>
	/// Creation and destruction of SoMFVec4us
	/// </summary>
	public class SoMFVec4us : SoMField {
		/// <summary>
		/// Handle to a strong reference that is released when the field is disposed.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;

		/// <summary>
		/// Free native unmanaged resources and array pointers, remember to call base.DisposeInternal(disposingManaged);
		/// </summary>
		/// <param name="disposingManaged">True if managed resources should be disposed; otherwise, false.</param>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			// Release reference to strong referenced instance.
			if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated) {
				// The handle is freed only when the object has not already been disposed and the
				// handle is allocated. GCHandle.Free on an unallocated handle throws
				// InvalidOperationException, which the IsAllocated test avoids.
				m_setValuesPointer_data_StrongReference.Free();
			}
			// The base disposal runs in every case, including when the handle was never allocated
			// or disposal has already happened.
			base.DisposeInternal(disposingManaged);
		}

		#region Creation and destruction of managed created object

		/// <summary>
		/// Initializes any field, property or collections. Called by the Constructor.
		/// </summary>
		protected new void InitializeManagedFields() {
			// Call base initialize so hierarchy initialize managed code.
			base.InitializeManagedFields();
		}
		#endregion

		#region Public managed methods

		public unsafe void Set1Value(int index, ushort x, ushort y, ushort z, ushort w)
		{
			// The managed hook receives the index and runs before the native write.
			this.OnSet1Value((int)(index));
			IntPtr instance = m_HandleContainer.Handle;
			// The four components go to native code as separate ushorts, in x, y, z, w order.
			Module1.ahbp((global::SoMFVec4us*) instance, index, x, y, z, w);
			return;
		}

		public unsafe void SetValue(ushort x, ushort y, ushort z, ushort w)
		{
			// Unlike Set1Value, this hook takes no index.
			this.OnSetValue();
			IntPtr instance = m_HandleContainer.Handle;
			Module1.ahbq((global::SoMFVec4us*) instance, x, y, z, w);
			return;
		}

		public unsafe SbVec4us this[int i]
		{
			get {
				SbVec4us ret_val;
				IntPtr instance = m_HandleContainer.Handle;
				// Native code returns a pointer to element i. SbVec4us.marshall turns that pointer
				// into the SbVec4us the getter returns.
				global::SbVec4us* native_ret_val = Module1.ahbj((global::SoMFVec4us*) instance, (int) (i));
				IntPtr unmanagedHandle_ret_val;
				{
					unmanagedHandle_ret_val = new IntPtr (native_ret_val);
				}
				ret_val = SbVec4us.marshall(unmanagedHandle_ret_val);
				return ret_val;
			}
		}

		public unsafe SbNativeVec4usArray GetValues(int start)
		{
			IntPtr instance = m_HandleContainer.Handle;
			// The wrapper is built from a pointer alone, with no length, so the managed side has
			// no element count for the data after start. StartEditing, by contrast, passes
			// GetNum().
			return new SbNativeVec4usArray((void*)Module1.ahbk((global::SoMFVec4us*) instance, (int) (start)));
		}

		public unsafe SbNativeVec4usArray StartEditing()
		{
			IntPtr instance = m_HandleContainer.Handle;
			// The length is read from GetNum() once, at this call, and cast to uint. For example,
			// a field holding 5 elements yields an array wrapper of length 5.
			return new SbNativeVec4usArray((void*)Module1.ahbh((global::SoMFVec4us*) instance), (uint) (this.GetNum()));
		}

		public unsafe void FinishEditing()
		{
			IntPtr instance = m_HandleContainer.Handle;
			// Takes no array argument. Native code is told only which field to act on, through its
			// handle.
			Module1.ahbi((global::SoMFVec4us*) instance);
			return;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator == (SoMFVec4us dst, SoMFVec4us otherField)
		{
			bool ret_val;
			// The handle of otherField is looked up before any of the null tests below.
			IntPtr param0 = SoNetBase.GetUnmanagedHandle (otherField);
			// The same reference, including both sides null, counts as equal without a native
			// call: a == a and null == null are both true.
			if (Object.ReferenceEquals(dst, otherField))
			{
				return true;
			}
			// If exactly one side is null the result is false. Otherwise the native comparison
			// decides, and only a native result of exactly 1 counts as equal.
			if (!Object.ReferenceEquals(dst, null) && !Object.ReferenceEquals(otherField, null))
			{
				IntPtr instance = dst.m_HandleContainer.Handle;
				ret_val = Module1.ahbr((global::SoMFVec4us*) instance, (global::SoMFVec4us*) param0) == 1;
				return ret_val;
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator != (SoMFVec4us dst, SoMFVec4us otherField)
		{
			bool ret_val;
			IntPtr param0 = SoNetBase.GetUnmanagedHandle (otherField);
			// This mirrors ==. The same reference gives false, one null side gives true, and
			// otherwise the native result must be exactly 1 for the fields to count as different.
			if (Object.ReferenceEquals(dst, otherField))
			{
				return false;
			}
			if (!Object.ReferenceEquals(dst, null) && !Object.ReferenceEquals(otherField, null))
			{
				IntPtr instance = dst.m_HandleContainer.Handle;
				ret_val = Module1.ahbm((global::SoMFVec4us*) instance, (global::SoMFVec4us*) param0) == 1;
				return ret_val;
			}
			return true;
		}
		#endregion

		#region Construction / Deconstruction
		
		/// <summary>
		/// Constructor to create SoMFVec4us.
		/// </summary>
		protected internal SoMFVec4us(ConstructorCommand c) : base(c) {
		}
		
		/// <summary>
		/// Constructor to encompass existing unmanaged SoMFVec4us instantiated elsewhere.
		/// </summary>
		protected internal unsafe SoMFVec4us(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance) {
			{
				global::SoMFVec4us* param0 = (global::SoMFVec4us*) obj.ToPointer();
				IntPtr wrapperInstance = new IntPtr(param0);
				this.SetUnmanagedHandle(wrapperInstance, false);
			}
			this.InitializeManagedFields();
		}
		#endregion
	}
}
