// Stand-in for the outside Extensibility library, which no package registry serves. It holds only
// what this project uses: the marker interface that App.Transfer.TransferItem implements.
namespace Extensibility
{
    public interface IExtensibleData
    {
    }
}
