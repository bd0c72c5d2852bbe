namespace CYNOVIA.VolumeViz.Readers
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
	//
	// Wrapped class CYNOVIA.VolumeViz.Readers.SoVRMemoryReader
	//
	public partial class SoVRMemoryReader : CYNOVIA.LDM.Readers.SoVolumeReader
	{
		/// <summary>
		/// This handle keeps the caller's data buffer reachable while the native reader uses it. It
		/// is released on dispose or when SetProperties is called again.
		/// </summary>
		private GCHandle m_setProperties_internalData_StrongReference;

		//
		// Called by the base class DisposeInternal to dispose of managed objects and free unmanaged objects.
		//
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// The handle is released only on the first pass. Freeing a GCHandle that is not
			// allocated throws, so IsAllocated is checked as well.
			if (!m_hasDispose)
			{
				if (m_setProperties_internalData_StrongReference.IsAllocated)
				{
					// Free any strong reference we store to an object that could otherwise be garbage collected
					m_setProperties_internalData_StrongReference.Free();
				}
			}
			// Base disposal runs on every call, after the handle is released.
			base.DisposeInternal(disposingManaged);
		}

		// Initialize managed fields defined in this class
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Sets all volume data parameters at once.
		/// </summary>
		//
		// Wrapped method CYNOVIA.VolumeViz.Readers.SoVRMemoryReader.SetProperties
		//
		public void SetProperties(
			[In] SbBox3f size,
			CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type,
			[In] SbVec3s dim,
			SbNativeArray internalData)
		{
			// numSignificantBits defaults to 0.
			SetProperties(size, type, dim, internalData, 0);
		}

		// the reader's data is the caller's buffer: kept alive as long as the reader has it
		public unsafe void SetProperties(
			[In] SbBox3f size,
			CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type,
			[In] SbVec3s dim,
			SbNativeArray internalData,
			int numSignificantBits)
		{
			// The previous buffer's handle is freed before a new one is taken, so at most one
			// buffer is held at a time.
			if (m_setProperties_internalData_StrongReference.IsAllocated)
				m_setProperties_internalData_StrongReference.Free();
			// With null data, no handle is kept and a null pointer is passed on.
			if (internalData != null)
				m_setProperties_internalData_StrongReference = GCHandle.Alloc(internalData);
			// size and dim are passed by the address of the local copies. The reader gets a
			// pointer into internalData, which is why the handle above must stay allocated.
			Module1.SoVRMemoryReader_setProperties((global::SoVRMemoryReader*)m_HandleContainer.Handle.ToPointer(), (global::SbBox3f*)&size, (int)type, (global::SbVec3s*)&dim, internalData == null ? null : internalData.At(0, 1), numSignificantBits);
		}

		/// <summary>
		/// See base class.
		/// </summary>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal SoVRMemoryReader(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Constructor.  Should not be called from user code.
		/// </summary>
		/// <param name="obj">
		/// unmanaged C++ pointer 
		/// </param>
		/// <param name="c">
		/// Specifies creation mode.
		/// </param>
		protected internal unsafe SoVRMemoryReader(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructed = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(((global::SoVRMemoryReader*)obj.ToPointer())), false);
				// No class-level fields exist, so only the base fields are bound.
				base.InitializeManagedFields();
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					// This is a partially constructed object throw it away
					aknb();
				}
			}
		}

		//
		// Wrapped method CYNOVIA.VolumeViz.Readers.SoVRMemoryReader.getDataChar
		//
		public override CYNOVIA.LDM.Readers.SoVolumeReader.ReadErrors GetDataChar(
			out SbBox3f size,
			out CYNOVIA.LDM.Nodes.SoDataSet.DataTypes type,
			out SbVec3i32 dim)
		{
			// The work is done in GetDataCharImpl; this override only forwards the three out
			// values.
			return GetDataCharImpl(out size, out type, out dim);
		}

		//
		// Wrapped method CYNOVIA.VolumeViz.Readers.SoVRMemoryReader.getSubSlice
		//
		public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray data)
		{
			// subSlice is a local copy passed by ref, so changes made through it do not reach the
			// caller.
			GetSubSliceImpl(ref subSlice, sliceNumber, data);
		}
		/// <summary>
		/// Calls finalize on the base class
		/// (intended to be called only by the garbage collector)
		/// </summary>
		//
		// Terminator for CYNOVIA.VolumeViz.Readers.SoVRMemoryReader
		//
		public void aldf()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
