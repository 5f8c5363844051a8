namespace ZENVAFEN.Core.Interfaces
{
    /// <summary>
    /// Shows a help file, whole or at the place that a navigator and its parameter name.
    /// </summary>
    public interface IHelpProvider
    {
        void Show(string fileName);

        void Show(string fileName, HelpNavigator helpNavigator, object parameter);
    }
}
