/*
 * Button sets that IMessageBox.Show can offer; the chosen button comes back as a MessageBoxResult.
 */
namespace ZENVAFEN.Core.Interfaces
{
    public enum MessageBoxButton
    {
        OK,
        OKCancel,
        YesNoCancel,
        YesNo
    }
}
