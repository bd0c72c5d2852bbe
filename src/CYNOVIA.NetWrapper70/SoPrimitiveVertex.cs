namespace CYNOVIA.Inventor
{
	/// <summary>
	/// The SoPrimitiveVertex class is a container for vertex information.
	/// </summary>
	public struct SoPrimitiveVertex
	{
		/// <summary>
		/// Field order and types must mirror the native vertex exactly, because marshall
		/// reinterprets native memory as this struct.
		/// </summary>
		SbVec3f point;

		SbVec3f normal;

		SbVec4f texCoords;

		int materialIndex;

		unsafe global::SoDetail* detail;

		/// <summary>
		/// Returns the vertex's 3D point location.
		/// </summary>
		public SbVec3f GetPoint()
		{
			return point;
		}

		/// <summary>
		/// Returns the vertex's normal.
		/// </summary>
		public SbVec3f GetNormal()
		{
			return normal;
		}

		/// <summary>
		/// Returns the vertex's texture coordinate (homogeneous coordinates).
		/// </summary>
		public SbVec4f GetTextureCoords()
		{
			return texCoords;
		}

		/// <summary>
		/// Returns the vertex's material index.
		/// </summary>
		public int GetMaterialIndex()
		{
			return materialIndex;
		}

		/// <summary>
		/// The vertex that native memory holds (same layout).
		/// </summary>
		internal static unsafe SoPrimitiveVertex marshall(global::SoPrimitiveVertex* native)
		{
			// Bitwise copy of the native vertex. The raw detail pointer is copied as a value and
			// is not followed.
			return *(SoPrimitiveVertex*)native;
		}

		/// <summary>
		/// Assignment operator.
		/// </summary>
		public static unsafe void op_Assign(ref SoPrimitiveVertex v1, ref SoPrimitiveVertex v2)
		{
			// detail is copied as a pointer, so both vertices then refer to the same native
			// detail.
			v1.detail = v2.detail;
			SbVec3f.op_Assign(ref v1.point, ref v2.point);
			SbVec3f.op_Assign(ref v1.normal, ref v2.normal);
			SbVec4f.op_Assign(ref v1.texCoords, ref v2.texCoords);
			v1.materialIndex = v2.materialIndex;
		}
	}
}
