/*
 * Wraps the Win32 save dialog behind the ISaveFileDialog interface, so callers get the dialog's
 * nullable result and the chosen path without depending on the dialog type itself.
 */
namespace ZENVAFEN.AHRF.View
{
    public class SaveFileDialog : Core.Interfaces.ISaveFileDialog
    {
        public bool? Show(string filter, string defaultFileName, out string fileName)
        {
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog()
                                                            {
                                                                Filter = filter,
                                                                FileName = defaultFileName
                                                            };
            bool? dialogResult = saveFileDialog.ShowDialog();
            // The out parameter is written whether or not the user confirmed, so callers should
            // check for true before using the path.
            fileName = saveFileDialog.FileName;

            return dialogResult;
        }
    }
}
