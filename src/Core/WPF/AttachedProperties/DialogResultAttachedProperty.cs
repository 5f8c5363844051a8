/*
 * Lets markup or a bound view model set a Window's DialogResult through an attached property.
 * Assigning the property on a window runs the change callback, which copies the new value into
 * Window.DialogResult.
 */
namespace ZENVAFEN.Core.WPF.AttachedProperties
{
    using System.Windows;

    public class DialogResultAttachedProperty
    {
        public const string DIALOG_RESULT_NAME = "DialogResult";

        public static readonly DependencyProperty DialogResultProperty = DependencyProperty.RegisterAttached(DIALOG_RESULT_NAME,
            typeof(bool?), typeof(DialogResultAttachedProperty), new PropertyMetadata(new PropertyChangedCallback(DialogResultChanged)));

        private static void DialogResultChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            Window window = sender as Window;

            // Targets that are not a Window are ignored, so attaching the property to any other
            // element has no effect.
            if (window != null)
            {
                // The boxed new value is unboxed as bool?, so values of the registered nullable
                // type and of the setter's plain bool both pass through.
                window.DialogResult = e.NewValue as bool?;
            }
        }

        public static bool GetDialogResult(DependencyObject obj)
        {
            return (bool)obj.GetValue(DialogResultProperty);
        }

        public static void SetDialogResult(DependencyObject obj, bool value)
        {
            obj.SetValue(DialogResultProperty, value);
        }
    }
}
