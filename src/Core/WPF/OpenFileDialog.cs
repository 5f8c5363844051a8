/*
 * Wraps the Win32 open-file dialog behind IOpenFileDialog, returning its nullable result and
 * passing the chosen path out, just as the save-dialog wrapper does.
 */
namespace ZENVAFEN.Core.WPF
{
    public class OpenFileDialog : Interfaces.IOpenFileDialog
    {
        public bool? Show(string filter,
                          string defaultFileName,
                          out string fileName)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog()
                                                            {
                                                                Filter = filter,
                                                                FileName = defaultFileName
                                                            };
            bool? dialogResult = openFileDialog.ShowDialog();
            // Assigned whether or not the user confirmed, so only a true result means a path was
            // actually picked.
            fileName = openFileDialog.FileName;

            return dialogResult;
        }
    }
}
