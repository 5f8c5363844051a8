namespace ZENVAFEN.Core.Interfaces
{
    /// <summary>
    /// Asks the user for a file to open; true on confirm, and fileName holds the chosen file.
    /// </summary>
    public interface IOpenFileDialog
    {
        bool? Show(string filter, string defaultFileName, out string fileName);
    }
}
