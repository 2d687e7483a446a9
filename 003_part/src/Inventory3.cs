/// <summary>
/// Named by ProtoSerializer.11.cs; it holds no types.
/// </summary>
namespace Inventory3
{
}
