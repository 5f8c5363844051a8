/*
 * Icons that IMessageBox.Show takes for the message box it displays.
 */
namespace ZENVAFEN.Core.Interfaces
{
    public enum MessageBoxImage
    {
        None,
        Error,
        Hand,
        Stop,
        Question,
        Exclamation,
        Warning,
        Asterisk,
        Information
    }
}
