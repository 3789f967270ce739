/// <summary>
/// RenlarelDMS_Default1 Class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class RenlarelDMS_Default1
{
}
