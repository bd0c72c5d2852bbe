/*
 * Typed element views over native buffers. Each class adds only an indexer, which asks
 * SbNativeArray.At for the address of element index (using sizeof the element type as the step)
 * and then reads or writes that address in place, with no managed copy. The (data, length)
 * constructors give a bounds-checked view. The (data) constructors leave the length at zero and
 * unchecked, so only a negative index is refused and the caller must keep the index inside the
 * buffer. Writes go straight into native memory, where native code sees them at once.
 */
namespace CYNOVIA.Inventor
{
	/// <summary>
	/// One element per byte, so index 5 is data + 5.
	/// </summary>
	public unsafe class SbNativeByteArray : SbNativeArray
	{
		public SbNativeByteArray(void* data, uint length)
			: base(data, length)
		{
		}

		/// <summary>
		/// Unsized view: Length reads 0 and any non-negative index is accepted.
		/// </summary>
		public SbNativeByteArray(void* data)
			: base(data)
		{
		}

		public byte this[int index]
		{
			get
			{
				// A sized array of length 4 throws IndexOutOfRangeException for index 4 or -1
				// before any memory is touched.
				return *(byte*)At(index, sizeof(byte));
			}
			// Writes one byte into the native buffer; native code sees the change without any copy
			// back.
			set
			{
				*(byte*)At(index, sizeof(byte)) = value;
			}
		}
	}

	/// <summary>
	/// Element size 2, so index 3 lands at data + 6. This class has only a sized constructor.
	/// </summary>
	public unsafe class SbNativeShortArray : SbNativeArray
	{
		public SbNativeShortArray(void* data, uint length)
			: base(data, length)
		{
		}

		public short this[int index]
		{
			get
			{
				return *(short*)At(index, sizeof(short));
			}
			set
			{
				*(short*)At(index, sizeof(short)) = value;
			}
		}
	}

	/// <summary>
	/// Same stride as the short view but read as unsigned, so the bit pattern that reads -1 there
	/// reads 65535 here.
	/// </summary>
	public unsafe class SbNativeUShortArray : SbNativeArray
	{
		public SbNativeUShortArray(void* data, uint length)
			: base(data, length)
		{
		}

		public ushort this[int index]
		{
			get
			{
				return *(ushort*)At(index, sizeof(ushort));
			}
			set
			{
				*(ushort*)At(index, sizeof(ushort)) = value;
			}
		}
	}

	/// <summary>
	/// Element size 4, so index 10 is data + 40.
	/// </summary>
	public unsafe class SbNativeInt32Array : SbNativeArray
	{
		public SbNativeInt32Array(void* data, uint length)
			: base(data, length)
		{
		}

		/// <summary>
		/// Unsized view: Length is 0, and At checks only for a negative index.
		/// </summary>
		public SbNativeInt32Array(void* data)
			: base(data)
		{
		}

		/// <summary>A buffer whose 32-bit native address is kept in an int.</summary>
		public SbNativeInt32Array(int address)
			: base((void*)(uint)address)
		{
		}

		public int this[int index]
		{
			get
			{
				// At multiplies index by 4 in long arithmetic, so index 600000000 gives offset
				// 2400000000 instead of wrapping past int.MaxValue.
				return *(int*)At(index, sizeof(int));
			}
			set
			{
				*(int*)At(index, sizeof(int)) = value;
			}
		}
	}

	/// <summary>
	/// Unsigned 32-bit view. Its sized and unsized constructors behave as in the signed one.
	/// </summary>
	public unsafe class SbNativeUInt32Array : SbNativeArray
	{
		public SbNativeUInt32Array(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeUInt32Array(void* data)
			: base(data)
		{
		}

		public uint this[int index]
		{
			get
			{
				return *(uint*)At(index, sizeof(uint));
			}
			set
			{
				*(uint*)At(index, sizeof(uint)) = value;
			}
		}
	}

	/// <summary>
	/// Eight bytes per element, so index 2 is at data + 16. There is only a sized constructor.
	/// </summary>
	public unsafe class SbNativeInt64Array : SbNativeArray
	{
		public SbNativeInt64Array(void* data, uint length)
			: base(data, length)
		{
		}

		public long this[int index]
		{
			get
			{
				return *(long*)At(index, sizeof(long));
			}
			set
			{
				*(long*)At(index, sizeof(long)) = value;
			}
		}
	}

	/// <summary>
	/// Four-byte floats, so index 1 is data + 4.
	/// </summary>
	public unsafe class SbNativeFloatArray : SbNativeArray
	{
		public SbNativeFloatArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeFloatArray(void* data)
			: base(data)
		{
		}

		public float this[int index]
		{
			get
			{
				return *(float*)At(index, sizeof(float));
			}
			set
			{
				*(float*)At(index, sizeof(float)) = value;
			}
		}
	}

	/// <summary>
	/// Eight-byte doubles; sized constructor only.
	/// </summary>
	public unsafe class SbNativeDoubleArray : SbNativeArray
	{
		public SbNativeDoubleArray(void* data, uint length)
			: base(data, length)
		{
		}

		public double this[int index]
		{
			get
			{
				return *(double*)At(index, sizeof(double));
			}
			set
			{
				*(double*)At(index, sizeof(double)) = value;
			}
		}
	}

	/// <summary>
	/// SbTime is two ints, 8 bytes, so index 3 is data + 24, and each element holds tv_sec followed
	/// by tv_usec.
	/// </summary>
	public unsafe class SbNativeTimeArray : SbNativeArray
	{
		public SbNativeTimeArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeTimeArray(void* data)
			: base(data)
		{
		}

		public SbTime this[int index]
		{
			get
			{
				// Returns a copy of the struct. Changing its fields leaves the buffer as it was
				// unless the value is assigned back through the setter.
				return *(SbTime*)At(index, sizeof(SbTime));
			}
			set
			{
				*(SbTime*)At(index, sizeof(SbTime)) = value;
			}
		}
	}

	/// <summary>
	/// SbColor is three floats, 12 bytes per element.
	/// </summary>
	public unsafe class SbNativeColorArray : SbNativeArray
	{
		public SbNativeColorArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeColorArray(void* data)
			: base(data)
		{
		}

		public SbColor this[int index]
		{
			get
			{
				return *(SbColor*)At(index, sizeof(SbColor));
			}
			set
			{
				*(SbColor*)At(index, sizeof(SbColor)) = value;
			}
		}
	}

	/// <summary>
	/// SbRotation overlays its int on the first float, so its size stays 16 bytes: four floats per
	/// element.
	/// </summary>
	public unsafe class SbNativeRotationArray : SbNativeArray
	{
		public SbNativeRotationArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeRotationArray(void* data)
			: base(data)
		{
		}

		public SbRotation this[int index]
		{
			get
			{
				return *(SbRotation*)At(index, sizeof(SbRotation));
			}
			set
			{
				*(SbRotation*)At(index, sizeof(SbRotation)) = value;
			}
		}
	}

	/// <summary>
	/// SbPlane is a vector and a distance, 16 bytes, so index 2 starts at data + 32.
	/// </summary>
	public unsafe class SbNativePlaneArray : SbNativeArray
	{
		public SbNativePlaneArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativePlaneArray(void* data)
			: base(data)
		{
		}

		public SbPlane this[int index]
		{
			get
			{
				return *(SbPlane*)At(index, sizeof(SbPlane));
			}
			set
			{
				*(SbPlane*)At(index, sizeof(SbPlane)) = value;
			}
		}
	}

	/// <summary>
	/// Two floats, 8 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec2fArray : SbNativeArray
	{
		public SbNativeVec2fArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec2fArray(void* data)
			: base(data)
		{
		}

		public SbVec2f this[int index]
		{
			get
			{
				return *(SbVec2f*)At(index, sizeof(SbVec2f));
			}
			set
			{
				*(SbVec2f*)At(index, sizeof(SbVec2f)) = value;
			}
		}
	}

	/// <summary>
	/// Two doubles, 16 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec2dArray : SbNativeArray
	{
		public SbNativeVec2dArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec2dArray(void* data)
			: base(data)
		{
		}

		public SbVec2d this[int index]
		{
			get
			{
				return *(SbVec2d*)At(index, sizeof(SbVec2d));
			}
			set
			{
				*(SbVec2d*)At(index, sizeof(SbVec2d)) = value;
			}
		}
	}

	/// <summary>
	/// Two shorts, 4 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec2sArray : SbNativeArray
	{
		public SbNativeVec2sArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec2sArray(void* data)
			: base(data)
		{
		}

		public SbVec2s this[int index]
		{
			get
			{
				return *(SbVec2s*)At(index, sizeof(SbVec2s));
			}
			set
			{
				*(SbVec2s*)At(index, sizeof(SbVec2s)) = value;
			}
		}
	}

	/// <summary>
	/// Two ints, 8 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec2i32Array : SbNativeArray
	{
		public SbNativeVec2i32Array(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec2i32Array(void* data)
			: base(data)
		{
		}

		public SbVec2i32 this[int index]
		{
			get
			{
				return *(SbVec2i32*)At(index, sizeof(SbVec2i32));
			}
			set
			{
				*(SbVec2i32*)At(index, sizeof(SbVec2i32)) = value;
			}
		}
	}

	/// <summary>
	/// Three floats, 12 bytes, so index 2 begins at data + 24.
	/// </summary>
	public unsafe class SbNativeVec3fArray : SbNativeArray
	{
		public SbNativeVec3fArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec3fArray(void* data)
			: base(data)
		{
		}

		public SbVec3f this[int index]
		{
			get
			{
				return *(SbVec3f*)At(index, sizeof(SbVec3f));
			}
			// Assigning v[i] = value overwrites all three floats of element i in one struct store.
			set
			{
				*(SbVec3f*)At(index, sizeof(SbVec3f)) = value;
			}
		}
	}

	/// <summary>
	/// Three doubles, 24 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec3dArray : SbNativeArray
	{
		public SbNativeVec3dArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec3dArray(void* data)
			: base(data)
		{
		}

		public SbVec3d this[int index]
		{
			get
			{
				return *(SbVec3d*)At(index, sizeof(SbVec3d));
			}
			set
			{
				*(SbVec3d*)At(index, sizeof(SbVec3d)) = value;
			}
		}
	}

	/// <summary>
	/// Three shorts, 6 bytes per element, so index 1 begins at data + 6 with no padding.
	/// </summary>
	public unsafe class SbNativeVec3sArray : SbNativeArray
	{
		public SbNativeVec3sArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec3sArray(void* data)
			: base(data)
		{
		}

		public SbVec3s this[int index]
		{
			get
			{
				return *(SbVec3s*)At(index, sizeof(SbVec3s));
			}
			set
			{
				*(SbVec3s*)At(index, sizeof(SbVec3s)) = value;
			}
		}
	}

	/// <summary>
	/// Three ints, 12 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec3i32Array : SbNativeArray
	{
		public SbNativeVec3i32Array(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec3i32Array(void* data)
			: base(data)
		{
		}

		public SbVec3i32 this[int index]
		{
			get
			{
				return *(SbVec3i32*)At(index, sizeof(SbVec3i32));
			}
			set
			{
				*(SbVec3i32*)At(index, sizeof(SbVec3i32)) = value;
			}
		}
	}

	/// <summary>
	/// Four floats, 16 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec4fArray : SbNativeArray
	{
		public SbNativeVec4fArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec4fArray(void* data)
			: base(data)
		{
		}

		public SbVec4f this[int index]
		{
			get
			{
				return *(SbVec4f*)At(index, sizeof(SbVec4f));
			}
			set
			{
				*(SbVec4f*)At(index, sizeof(SbVec4f)) = value;
			}
		}
	}

	/// <summary>
	/// Four signed bytes, a 4-byte stride; a stored byte 255 reads as -1.
	/// </summary>
	public unsafe class SbNativeVec4bArray : SbNativeArray
	{
		public SbNativeVec4bArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec4bArray(void* data)
			: base(data)
		{
		}

		public SbVec4b this[int index]
		{
			get
			{
				return *(SbVec4b*)At(index, sizeof(SbVec4b));
			}
			set
			{
				*(SbVec4b*)At(index, sizeof(SbVec4b)) = value;
			}
		}
	}

	/// <summary>
	/// Four unsigned bytes, the same 4-byte stride as the signed view.
	/// </summary>
	public unsafe class SbNativeVec4ubArray : SbNativeArray
	{
		public SbNativeVec4ubArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec4ubArray(void* data)
			: base(data)
		{
		}

		public SbVec4ub this[int index]
		{
			get
			{
				return *(SbVec4ub*)At(index, sizeof(SbVec4ub));
			}
			set
			{
				*(SbVec4ub*)At(index, sizeof(SbVec4ub)) = value;
			}
		}
	}

	/// <summary>
	/// Four shorts, 8 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec4sArray : SbNativeArray
	{
		public SbNativeVec4sArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec4sArray(void* data)
			: base(data)
		{
		}

		public SbVec4s this[int index]
		{
			get
			{
				return *(SbVec4s*)At(index, sizeof(SbVec4s));
			}
			set
			{
				*(SbVec4s*)At(index, sizeof(SbVec4s)) = value;
			}
		}
	}

	/// <summary>
	/// Four unsigned shorts, 8 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec4usArray : SbNativeArray
	{
		public SbNativeVec4usArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec4usArray(void* data)
			: base(data)
		{
		}

		public SbVec4us this[int index]
		{
			get
			{
				return *(SbVec4us*)At(index, sizeof(SbVec4us));
			}
			set
			{
				*(SbVec4us*)At(index, sizeof(SbVec4us)) = value;
			}
		}
	}

	/// <summary>
	/// Four ints, 16 bytes per element.
	/// </summary>
	public unsafe class SbNativeVec4i32Array : SbNativeArray
	{
		public SbNativeVec4i32Array(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec4i32Array(void* data)
			: base(data)
		{
		}

		public SbVec4i32 this[int index]
		{
			get
			{
				return *(SbVec4i32*)At(index, sizeof(SbVec4i32));
			}
			set
			{
				*(SbVec4i32*)At(index, sizeof(SbVec4i32)) = value;
			}
		}
	}

	/// <summary>
	/// Four unsigned ints, 16 bytes per element, so index 1 begins at data + 16.
	/// </summary>
	public unsafe class SbNativeVec4ui32Array : SbNativeArray
	{
		public SbNativeVec4ui32Array(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec4ui32Array(void* data)
			: base(data)
		{
		}

		public SbVec4ui32 this[int index]
		{
			get
			{
				return *(SbVec4ui32*)At(index, sizeof(SbVec4ui32));
			}
			set
			{
				*(SbVec4ui32*)At(index, sizeof(SbVec4ui32)) = value;
			}
		}
	}
}
