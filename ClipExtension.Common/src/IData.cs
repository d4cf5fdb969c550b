/*
 * Contract for a data item that can produce a copy of itself.
 */
namespace ClipExtension.Common
{
    public interface IData
    {
        IData Clone();
    }
}
