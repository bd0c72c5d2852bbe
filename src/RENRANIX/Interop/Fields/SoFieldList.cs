namespace CYNOVIA.Inventor.Fields
{
using System.Collections;

/// <summary>
/// A list of the fields of a field container (SoFieldContainer.GetFields).
/// </summary>
public class SoFieldList
{
	private readonly ArrayList m_fields = new ArrayList();

	public SoField this[int i]
	{
		get { return (SoField)m_fields[i]; }
	}

	internal int Append(SoField field)
	{
		return m_fields.Add(field) + 1;
	}
}
}
