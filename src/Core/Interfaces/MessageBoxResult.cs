/*
 * Buttons that IMessageBox.Show reports as chosen; a value is also passed in as its default
 * result.
 */
namespace ZENVAFEN.Core.Interfaces
{
    public enum MessageBoxResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No
    }
}
