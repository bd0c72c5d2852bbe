namespace CYNOVIA.Inventor
{
	using CYNOVIA.Inventor.Fields;

	/// <summary>The type of the values of a native data buffer.</summary>
	public struct SbDataType
	{
		public SoSFArray.DataTypes type;

		public static implicit operator SoSFArray.DataTypes(SbDataType dataType)
		{
			return dataType.type;
		}
	}
}
