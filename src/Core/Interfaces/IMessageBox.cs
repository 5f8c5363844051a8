namespace ZENVAFEN.Core.Interfaces
{
    /// <summary>
    /// Shows a message box and returns the button the user chose.
    /// </summary>
    public interface IMessageBox
    {
        MessageBoxResult Show(string title, string message, MessageBoxButton buttons, MessageBoxImage icon, MessageBoxResult defaultResult);
    }
}
