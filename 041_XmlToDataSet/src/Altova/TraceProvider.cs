namespace Altova
{
	/// <summary>
	/// Base class of the generated mappings. The mappings trace nothing, so it holds no members.
	/// </summary>
	public class TraceProvider
	{
	}
}
