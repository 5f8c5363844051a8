/*
 * Shows a WPF message box for callers that only know the IMessageBox interface types. Static
 * dictionaries built once in the static constructor translate the interface's button, icon and
 * default-result values into their System.Windows counterparts. A fourth dictionary translates the
 * WPF result back, so Show is a lookup, a call and a reverse lookup.
 */
namespace ZENVAFEN.Core.WPF
{
    using System.Collections.Generic;

    public class MessageBox : Interfaces.IMessageBox
    {
        /// <summary>
        /// The three forward maps are keyed by interface values, and the reverse map is keyed by
        /// the WPF result. Indexing any value not registered below throws KeyNotFoundException
        /// instead of falling back to a default.
        /// </summary>
        private readonly static Dictionary<Interfaces.MessageBoxButton, System.Windows.MessageBoxButton> _messageBoxButtonMap;
        private readonly static Dictionary<Interfaces.MessageBoxImage, System.Windows.MessageBoxImage> _messageBoxImageMap;
        private readonly static Dictionary<Interfaces.MessageBoxResult, System.Windows.MessageBoxResult> _messageBoxResultMap;
        private readonly static Dictionary<System.Windows.MessageBoxResult, Interfaces.MessageBoxResult> _messageBoxResultReverseMap;

        static MessageBox()
        {
            _messageBoxButtonMap = new Dictionary<Interfaces.MessageBoxButton, System.Windows.MessageBoxButton>();
            _messageBoxImageMap = new Dictionary<Interfaces.MessageBoxImage, System.Windows.MessageBoxImage>();
            _messageBoxResultMap = new Dictionary<Interfaces.MessageBoxResult, System.Windows.MessageBoxResult>();
            _messageBoxResultReverseMap = new Dictionary<System.Windows.MessageBoxResult, Interfaces.MessageBoxResult>();

            _messageBoxButtonMap[Interfaces.MessageBoxButton.OK] = System.Windows.MessageBoxButton.OK;
            _messageBoxButtonMap[Interfaces.MessageBoxButton.OKCancel] = System.Windows.MessageBoxButton.OKCancel;
            _messageBoxButtonMap[Interfaces.MessageBoxButton.YesNoCancel] = System.Windows.MessageBoxButton.YesNoCancel;
            _messageBoxButtonMap[Interfaces.MessageBoxButton.YesNo] = System.Windows.MessageBoxButton.YesNo;
            _messageBoxImageMap[Interfaces.MessageBoxImage.None] = System.Windows.MessageBoxImage.None;
            // Several interface icons collapse onto one WPF icon: Error, Hand and Stop all become
            // Hand, Warning shares Exclamation, and Information shares Asterisk.
            _messageBoxImageMap[Interfaces.MessageBoxImage.Error] = System.Windows.MessageBoxImage.Hand;
            _messageBoxImageMap[Interfaces.MessageBoxImage.Hand] = System.Windows.MessageBoxImage.Hand;
            _messageBoxImageMap[Interfaces.MessageBoxImage.Stop] = System.Windows.MessageBoxImage.Hand;
            _messageBoxImageMap[Interfaces.MessageBoxImage.Question] = System.Windows.MessageBoxImage.Question;
            _messageBoxImageMap[Interfaces.MessageBoxImage.Exclamation] = System.Windows.MessageBoxImage.Exclamation;
            _messageBoxImageMap[Interfaces.MessageBoxImage.Warning] = System.Windows.MessageBoxImage.Exclamation;
            _messageBoxImageMap[Interfaces.MessageBoxImage.Asterisk] = System.Windows.MessageBoxImage.Asterisk;
            _messageBoxImageMap[Interfaces.MessageBoxImage.Information] = System.Windows.MessageBoxImage.Asterisk;
            // The result maps cover None, OK, Cancel, Yes and No in both directions. These are the
            // results the four mapped button layouts can return.
            _messageBoxResultMap[Interfaces.MessageBoxResult.None] = System.Windows.MessageBoxResult.None;
            _messageBoxResultMap[Interfaces.MessageBoxResult.OK] = System.Windows.MessageBoxResult.OK;
            _messageBoxResultMap[Interfaces.MessageBoxResult.Cancel] = System.Windows.MessageBoxResult.Cancel;
            _messageBoxResultMap[Interfaces.MessageBoxResult.Yes] = System.Windows.MessageBoxResult.Yes;
            _messageBoxResultMap[Interfaces.MessageBoxResult.No] = System.Windows.MessageBoxResult.No;
            _messageBoxResultReverseMap[System.Windows.MessageBoxResult.None] = Interfaces.MessageBoxResult.None;
            _messageBoxResultReverseMap[System.Windows.MessageBoxResult.OK] = Interfaces.MessageBoxResult.OK;
            _messageBoxResultReverseMap[System.Windows.MessageBoxResult.Cancel] = Interfaces.MessageBoxResult.Cancel;
            _messageBoxResultReverseMap[System.Windows.MessageBoxResult.Yes] = Interfaces.MessageBoxResult.Yes;
            _messageBoxResultReverseMap[System.Windows.MessageBoxResult.No] = Interfaces.MessageBoxResult.No;
        }

        public Interfaces.MessageBoxResult Show(string title, string message, Interfaces.MessageBoxButton buttons, Interfaces.MessageBoxImage icon, Interfaces.MessageBoxResult defaultResult)
        {
            // The interface takes the title before the message, but WPF's Show takes the message
            // first, so the order is swapped here. For example, Show("Save", "Discard changes?",
            // ...) puts "Discard changes?" in the body and "Save" in the caption.
            System.Windows.MessageBoxResult wpfResult = System.Windows.MessageBox.Show(message, title, _messageBoxButtonMap[buttons], _messageBoxImageMap[icon], _messageBoxResultMap[defaultResult]);

            // Clicking No on a YesNoCancel box yields System.Windows No, which maps back to the
            // interface's No.
            return _messageBoxResultReverseMap[wpfResult];
        }
    }
}
