/*
 * Defines a colliding primitive as a struct whose fields mirror a native record (a path pointer, a
 * type code and three vertices), so marshall can copy it straight from native memory.
 */
namespace CYNOVIA.Inventor
{
using System;

	public struct SoCollidingPrimitive
	{
		public enum PrimitiveType
		{
			TRIANGLE = 3,
			LINE_SEGMENT = 2,
			/// <summary>
			/// SEGMENT and LINE_SEGMENT share the value 2, so a type code of 2 can be read under
			/// either name.
			/// </summary>
			SEGMENT = 2
		}

		unsafe void* m_path;
		int m_type;
		unsafe SoCollidingPrimitiveVertices m_vertex;

		public unsafe SoPath Path
		{
			get
			{
				IntPtr _retVal = (IntPtr)m_path;
				return (SoPath)PanObjectManager.GetManagedObjectFor(_retVal, typeof(SoPath), false);
			}
		}

		public SoCollidingPrimitive.PrimitiveType Type
		{
			get
			{
				return (SoCollidingPrimitive.PrimitiveType)m_type;
			}
		}

		/// <summary>The three vertices of the primitive (SbVec3f vertex[3]).</summary>
		private struct SoCollidingPrimitiveVertices
		{
			public SbVec3f v0, v1, v2;
		}

		/// <summary>
		/// The copy reinterprets the native bytes as this struct, so field order and sizes must
		/// match the native layout.
		/// </summary>
		internal static unsafe SoCollidingPrimitive marshall(global::SoCollidingPrimitive* native)
		{
			return *(SoCollidingPrimitive*)native;
		}
	}
}
