namespace CYNOVIA.Inventor
{
	using System;

	/// <summary>A buffer of native memory and its count of elements, read and written in place.</summary>
	public unsafe class SbNativeArray
	{
		private void* m_data;
		private uint m_length;
		private bool m_sized;

		internal SbNativeArray(void* data, uint length)
		{
			m_data = data;
			m_length = length;
			m_sized = true;
		}

		internal SbNativeArray(void* data)
		{
			m_data = data;
		}

		public int Length
		{
			get
			{
				return (int)m_length;
			}
		}

		/// <summary>The address of element index, for elements of elementSize bytes.</summary>
		internal void* At(int index, int elementSize)
		{
			if (index < 0 || (m_sized && (uint)index >= m_length))
			{
				throw new IndexOutOfRangeException();
			}
			return (byte*)m_data + (long)index * elementSize;
		}
	}
}
