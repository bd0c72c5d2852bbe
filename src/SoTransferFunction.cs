/*
 * Wraps a native node with color-map and shading settings. Its public fields wrap native memory at
 * fixed offsets from the handle and are set by InitializeManagedFields once the handle exists.
 * HasTransparency asks the native side directly. ArrayOut gives indexed uint and byte access to a
 * raw buffer supplied by the caller.
 */
namespace CYNOVIA.LDM.Nodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.LDM.Nodes;
	public partial class SoTransferFunction : SoNode
	{
		/// <summary>
		/// View over a caller-owned block of uint values. It stores only the pointer and the
		/// length, so the memory must outlive the struct. No method compares an index with _length,
		/// so callers must keep indices in range.
		/// </summary>
		public struct ArrayOut
		{
			private unsafe uint* _ptr;

			private int _length;

			public unsafe ArrayOut(uint* ptr, int length)
			{
				_ptr = ptr;
				_length = length;
			}

			public unsafe void Put(int index, uint valueToAdd)
			{
				_ptr[index] = valueToAdd;
			}

			/// <summary>
			/// Writes one byte inside element indexInt. indexByte should be 0 to 3, and which part
			/// of the uint it changes follows the machine's byte order.
			/// </summary>
			public unsafe void PutByte(int indexInt, int indexByte, byte byteToAdd)
			{
				((byte*)(_ptr + indexInt))[indexByte] = byteToAdd;
			}

			/// <summary>
			/// Treats the buffer as bytes: indexByte / 4 picks the uint and indexByte % 4 picks the
			/// byte within it. For example, indexByte 9 reads byte 1 of element 2.
			/// </summary>
			public unsafe byte GetByte(int indexByte)
			{
				return ((byte*)(_ptr + indexByte / 4))[indexByte % 4];
			}

			public unsafe uint Get(int index)
			{
				return _ptr[index];
			}

			public int GetLength()
			{
				return _length;
			}
		}

		/// <summary>
		/// GRAY and GREY share the value 1, so either name selects the same map, and formatting 1
		/// as text may give either name.
		/// </summary>
		public enum PredefColorMaps
		{
			INTENSITY = 0x9,
			BLUE_WHITE_RED = 0x8,
			SEISMIC = 0x7,
			BLUE_RED = 0x6,
			GLOW = 0x5,
			STANDARD = 0x4,
			PHYSICS = 0x3,
			TEMPERATURE = 0x2,
			GRAY = 0x1,
			GREY = 0x1,
			NONE = 0x0
		}

		public enum ColorMapTypes
		{
			RGBA = 0x2,
			LUM_ALPHA = 0x1,
			ALPHA = 0x0
		}

		public SoSFShort transferFunctionId;

		public SoSFInt32 shift;

		public SoSFInt32 offset;

		public SoSFInt32 minValue;

		public SoSFInt32 maxValue;

		public SoSFFloat fauxShadingLength;

		public SoSFFloat fauxShadingStrength;

		public SoSFFloat fauxShadingDarkenThreshold;

		public SoSFEnum predefColorMap;

		public SoSFEnum colorMapType;

		public SoMFFloat colorMap;

		public SoMFFloat actualColorMap;

		/// <summary>
		/// Single-value fields sit 36 bytes apart (208, 244 ... 460), the two enum fields 52 apart
		/// (496, 548) and the two multi-value fields 60 apart (600, 660). Each wrapper is created
		/// before the base fills the inherited fields. The method is declared with new, so it runs
		/// only when called through this type, as the wrapping constructor does.
		/// </summary>
		protected unsafe new void InitializeManagedFields()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			transferFunctionId = new SoSFShort((IntPtr)((byte*)(void*)ptr + 208), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			shift = new SoSFInt32((IntPtr)((byte*)(void*)ptr + 244), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			offset = new SoSFInt32((IntPtr)((byte*)(void*)ptr + 280), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			minValue = new SoSFInt32((IntPtr)((byte*)(void*)ptr + 316), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			maxValue = new SoSFInt32((IntPtr)((byte*)(void*)ptr + 352), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			fauxShadingLength = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 388), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			fauxShadingStrength = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 424), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			fauxShadingDarkenThreshold = new SoSFFloat((IntPtr)((byte*)(void*)ptr + 460), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			predefColorMap = new SoSFEnum((IntPtr)((byte*)(void*)ptr + 496), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			colorMapType = new SoSFEnum((IntPtr)((byte*)(void*)ptr + 548), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			colorMap = new SoMFFloat((IntPtr)((byte*)(void*)ptr + 600), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			actualColorMap = new SoMFFloat((IntPtr)((byte*)(void*)ptr + 660), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Any nonzero native result means true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasTransparency()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			return Module1.SoTransferFunction_HasTransparency((global::SoTransferFunction*)(void*)ptr) != 0;
		}

		protected internal unsafe SoTransferFunction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// The handle must be set before InitializeManagedFields, which adds the field offsets to
		/// it.
		/// </summary>
		protected internal unsafe SoTransferFunction(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			InitializeManagedFields();
		}
	}
}
