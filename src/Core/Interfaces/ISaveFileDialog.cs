namespace ZENVAFEN.Core.Interfaces
{
    /// <summary>
    /// Asks the user for a file to save to; true on confirm, and fileName holds the chosen file.
    /// </summary>
    public interface ISaveFileDialog
    {
        bool? Show(string filter, string defaultFileName, out string fileName);
    }
}
