/*
 * Closes a Window from markup or a binding. When the attached CloseWindow value on a Window
 * changes to true, the change callback calls Close on that window.
 */
namespace ZENVAFEN.Core.WPF.AttachedProperties
{
    using System.Windows;

    public static class WindowCloseAttachedProperty
    {
        public const string CLOSE_WINDOW_NAME = "CloseWindow";

        public static readonly DependencyProperty CloseWindowProperty = DependencyProperty.RegisterAttached(CLOSE_WINDOW_NAME,
            typeof(bool?), typeof(WindowCloseAttachedProperty), new PropertyMetadata(CloseWindowChanged));

        private static void CloseWindowChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            Window window = sender as Window;

            // Only a change to true closes the window, and false or any non-Window target does
            // nothing. Because the callback runs only on changes, setting true again while the
            // value is already true does not call Close a second time.
            if (window != null && (bool)e.NewValue)
            {
                window.Close();
            }
        }

        public static bool GetCloseWindow(DependencyObject obj)
        {
            return (bool)obj.GetValue(CloseWindowProperty);
        }

        public static void SetCloseWindow(DependencyObject obj, bool value)
        {
            obj.SetValue(CloseWindowProperty, value);
        }
    }
}
