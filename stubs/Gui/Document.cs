// Part of the replacement of the maker's Input library (stubs/).
namespace Input.Document
{
	/// <summary>
	/// What the solids of a model are read as.
	/// </summary>
	public enum SolidEntities
	{
		Body = 1,
		Face = 2
	}
}
