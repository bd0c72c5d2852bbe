namespace CYNOVIA.Inventor
{
	using System;

	/// <summary>
	/// A native array of SbString (60 bytes each) or SbName (4 bytes each); both begin with the 32-bit
	/// address of their characters.
	/// </summary>
	public unsafe class SbNativeStringArray : SbNativeArray
	{
		internal const int SbStringSize = 60, SbNameSize = 4;

		private NativeType m_nativeType;

		public SbNativeStringArray(void* data, int length, NativeType nativeType)
			: base(data, (uint)length)
		{
			m_nativeType = nativeType;
		}

		public string this[int index]
		{
			get
			{
				int size = m_nativeType == NativeType.SbName ? SbNameSize : SbStringSize;
				return new string((sbyte*)*(uint*)At(index, size));
			}
		}

		public enum NativeType
		{
			SoMFString,
			SbName,
		}
	}

	public unsafe class SbNativeVec2StringArray : SbNativeArray
	{
		public SbNativeVec2StringArray(void* data, uint length)
			: base(data, length)
		{
		}

		public SbNativeVec2StringArray(void* data)
			: base(data)
		{
		}

		public SbVec2String this[int index]
		{
			get
			{
				return SbVec2String.marshall(new IntPtr(At(index, 2 * SbNativeStringArray.SbStringSize)));
			}
		}
	}
}
