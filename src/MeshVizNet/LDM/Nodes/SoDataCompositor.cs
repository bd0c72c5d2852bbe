/*
 * Wraps a native data compositor node that turns a set of input buffers into one output buffer.
 * The public constructor allocates a native custom compositor tied to this object by a weak
 * GCHandle, and it owns that compositor as the node's handle; the pointer constructor only wraps
 * an existing node. The four fields are wrapped over fixed offsets inside the native node. Compose
 * gathers each input buffer's pointer and passes them, with the ids and data types, to the native
 * compose. The static constructor runs native class setup before any instance or static member is
 * used.
 */
namespace CYNOVIA.LDM.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;

	public partial class SoDataCompositor : SoNode
	{
		/// <summary>
		/// The numbers cross to native code as ints, so they must stay as shown. Note that FLOAT is
		/// 10, not the next value after SIGNED_INT32.
		/// </summary>
		public enum DataTypes
		{
			SIGNED_INT32 = 6,
			SIGNED_SHORT = 5,
			SIGNED_BYTE = 4,
			UNSIGNED_INT32 = 2,
			UNSIGNED_SHORT = 1,
			UNSIGNED_BYTE = 0,
			FLOAT = 10
		}

		/// <summary>
		/// These also cross to native code as ints. NONE is 0.
		/// </summary>
		public enum PreDefCompositors
		{
			ADD = 2,
			MULTIPLY = 3,
			MINUS = 1,
			NONE = 0
		}

		public SoSFEnum dataType;

		public SoSFShort numSigBits;

		public SoSFEnum preDefCompositor;

		public SoSFBool convert;

		/// <summary>
		/// A weak handle to this object, whose pointer is passed into the native custom compositor.
		/// Because it is weak, it does not keep this object alive.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_gch;

		/// <summary>
		/// Set only by the public constructor, where it is the same pointer that becomes the node's
		/// handle.
		/// </summary>
		private unsafe SoCustomDataCompositor* m_customDataCompositor;

		protected new void InitializeManagedFields()
		{
			IntPtr ptr = default(IntPtr);
			// Field wrappers are built over addresses inside the native node, so the handle must
			// already be set. They are created before the base's fields.
			ptr = base.m_HandleContainer.Handle + 208;
			dataType = new SoSFEnum(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr3 = default(IntPtr);
			ptr3 = base.m_HandleContainer.Handle + 260;
			numSigBits = new SoSFShort(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr5 = default(IntPtr);
			ptr5 = base.m_HandleContainer.Handle + 296;
			preDefCompositor = new SoSFEnum(ptr5, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr7 = default(IntPtr);
			ptr7 = base.m_HandleContainer.Handle + 348;
			convert = new SoSFBool(ptr7, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		unsafe public int GetNumSigBits()
		{
			return (Module1.SoDataCompositor_getNumSigBits(((IntPtr)(void*)m_HandleContainer.Handle)));
		}

		unsafe public int GetDataSize()
		{
			return (Module1.SoDataCompositor_getDataSize(((IntPtr)(void*)m_HandleContainer.Handle)));
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool IsDataSigned(SoDataCompositor.DataTypes dataType)
		{
			// Static, so it needs no instance. A nonzero native result means the data type is
			// signed.
			return (Module1.SoDataCompositor_isDataSigned(((int)dataType)) != 0);
		}

		unsafe public SoDataCompositor() : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				// The weak handle is allocated first, because its pointer is an argument to the
				// native construct call.
				m_gch = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
				SoCustomDataCompositor* customCompositor;

				// A raw native block of 388 bytes, sized for the custom compositor, is allocated
				// before it is constructed.
				SoCustomDataCompositor* ptr = (SoCustomDataCompositor*)Module1.@new(388u);
				bool flag = false;
				try
				{
					// A null allocation leaves customCompositor null, and that null becomes the
					// handle.
					if (ptr != null)
					{
						customCompositor = Module1.SoCustomDataCompositor_construct(ptr, ((IntPtr)m_gch).ToPointer());
						flag = true;
					}
					else
					{
						customCompositor = ((SoCustomDataCompositor*)0);
						flag = true;
					}
				}
				finally
				{
					// flag stays false only if construct threw. In that case the raw block is
					// deleted here before the exception moves on.
					if (!flag)
					{
						Module1.delete(ptr);
					}
				}
				m_customDataCompositor = customCompositor;
				// Stored with true, so this wrapper owns the native object it just built. Field
				// wrappers are then made over it.
				SetUnmanagedHandle(((IntPtr)(void*)customCompositor), true);
				InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}

		}

		protected internal SoDataCompositor(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoDataCompositor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}
		}

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used. This puts
		/// native class setup ahead of IsDataSigned and every constructor.
		/// </summary>
		static SoDataCompositor()
		{
			Module1.SoDataCompositor_initClass();
		}

		public virtual void Compose(SbVec3i32 tileDimension, int[] vdid, SbNativeArray[] inputBuffer, DataTypes[] dataTypes, SbNativeArray outputBuffer)
		{
			// Both public overloads pass callManaged false.
			Compose(false, tileDimension, vdid, inputBuffer, dataTypes, outputBuffer);
		}

		public virtual void Compose(SbVec3i32 tileDimension, int[] vdid, SbNativeArray[] inputBuffer, SbNativeArray outputBuffer)
		{
			Compose(false, tileDimension, vdid, inputBuffer, outputBuffer);
		}

		// The toolkit's compose of this compositor (its predefined compositor), or, asked so, the managed Compose
		// through the native custom compositor.
		protected unsafe void Compose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool callManaged, SbVec3i32 tileDimension, int[] vdid, SbNativeArray[] inputBuffer, DataTypes[] dataTypes, SbNativeArray outputBuffer)
		{
			// One void pointer per input buffer, allocated on the stack, each taken from that
			// buffer's At(0, 1). inputBuffer and vdid must not be null.
			void** inputs = stackalloc void*[inputBuffer.Length];
			for (int i = 0; i < inputBuffer.Length; i++)
				inputs[i] = inputBuffer[i].At(0, 1);
			// Pinning keeps the arrays from moving during the native call. A null dataTypes array
			// pins as a null pointer. The count sent is vdid.Length, so vdid should have one entry
			// per input buffer.
			fixed (int* ids = vdid)
			fixed (DataTypes* types = dataTypes)
				Module1.SoDataCompositor_compose(m_HandleContainer.Handle, callManaged ? 1 : 0, (global::SbVec3i32*)&tileDimension, vdid.Length, ids, inputs, (int*)types, outputBuffer.At(0, 1));
		}

		protected void Compose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool callManaged, SbVec3i32 tileDimension, int[] vdid, SbNativeArray[] inputBuffer, SbNativeArray outputBuffer)
		{
			// Sends no data types: null reaches native code as a null pointer.
			Compose(callManaged, tileDimension, vdid, inputBuffer, null, outputBuffer);
		}

		public override void Dispose()
		{
			System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
}
