/*
 * Moves keyboard focus to a chosen element whenever a button is clicked. Setting the attached
 * target on a ButtonBase subscribes one shared static click handler. At click time that handler
 * reads the target back from the clicked button and focuses it. Clearing the target to null
 * unsubscribes the handler again.
 */
namespace ZENVAFEN.Core.WPF.AttachedProperties
{
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;

    public static class KeyboardClickFocusAttachedProperty
    {
        public const string CLICK_KEYBOARD_FOCUS_TARGET_NAME = "ClickKeyboardFocusTarget";

        /// <summary>
        /// Kept private and exposed through a read-only property. It is registered with no default,
        /// so the getter returns null for a button that was never given a target.
        /// </summary>
        private static readonly DependencyProperty _clickKeyboardFocusTargetProperty =
            DependencyProperty.RegisterAttached(
                CLICK_KEYBOARD_FOCUS_TARGET_NAME,
                typeof(IInputElement),
                typeof(KeyboardClickFocusAttachedProperty),
                new PropertyMetadata(OnClickKeyboardFocusTargetChanged));

        public static DependencyProperty ClickKeyboardFocusTargetProperty
        {
            get { return _clickKeyboardFocusTargetProperty; }
        }

        public static IInputElement GetClickKeyboardFocusTarget(DependencyObject obj)
        {
            return obj.GetValue(ClickKeyboardFocusTargetProperty) as IInputElement;
        }

        public static void SetClickKeyboardFocusTarget(DependencyObject obj, IInputElement value)
        {
            obj.SetValue(ClickKeyboardFocusTargetProperty, value);
        }

        private static void OnClickKeyboardFocusTargetChanged(DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            ButtonBase button = sender as ButtonBase;

            if (button == null)
            {
                return;
            }

            // Only null-to-value and value-to-null transitions touch the subscription, so a button
            // is never subscribed twice. Switching from one target to another keeps the single
            // existing handler, and it still focuses the new element because it reads the property
            // on every click.
            if (e.OldValue == null && e.NewValue != null)
            {
                button.Click += OnButtonClick;
            }
            else if (e.OldValue != null && e.NewValue == null)
            {
                button.Click -= OnButtonClick;
            }
        }

        private static void OnButtonClick(object sender, RoutedEventArgs e)
        {
            // This gets bound to the button's Click event once we attach the property when the button is clicked
            IInputElement target = GetClickKeyboardFocusTarget(sender as ButtonBase);

            // The target is looked up per click rather than captured, so the latest value set on
            // the button is the one that receives focus.
            Keyboard.Focus(target);
        }
    }
}
