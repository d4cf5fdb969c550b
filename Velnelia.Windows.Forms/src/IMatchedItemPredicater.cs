namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Decides which items FilterListBox shows for its filter text.
    /// </summary>
    public interface IMatchedItemPredicater
    {
        bool IsMatchedItem(string filterText, object item);
    }
}
