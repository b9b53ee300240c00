/*
 * Runs a bound ICommand when the left mouse button is released over a UIElement. Setting the
 * attached Command property fires a callback that fetches or creates one hidden behavior object
 * per element and hands it the new command. The behavior subscribes to the element's
 * MouseLeftButtonUp event in its constructor. On each release it calls the inherited
 * ExecuteCommand, which invokes the current command with a null parameter, or does nothing when
 * the command is null.
 */
using System.Windows;
using System.Windows.Input;

namespace WpfApplication8
{
    public static class MouseLeftButtonUp
    {
        public static readonly DependencyProperty CommandProperty =
                   DependencyProperty.RegisterAttached(
                       "Command",
                       typeof(ICommand),
                       typeof(MouseLeftButtonUp),
                       new PropertyMetadata(OnSetCommandCallback));

        /// <summary>
        /// Private, so only GetOrCreateBehavior reads or writes it; it keeps the behavior on the
        /// element so a later command change reuses it instead of subscribing again.
        /// </summary>
        private static readonly DependencyProperty MouseLeftButtonUpCommandBehaviorProperty =
            DependencyProperty.RegisterAttached(
                "MouseLeftButtonUpCommandBehavior",
                typeof(MouseLeftButtonUpCommandBehavior),
                typeof(MouseLeftButtonUp),
                null);

        public static void SetCommand(UIElement element, ICommand command)
        {
            element.SetValue(CommandProperty, command);
        }

        public static ICommand GetCommand(UIElement element)
        {
            return element.GetValue(CommandProperty) as ICommand;
        }

        private static void OnSetCommandCallback(
            DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs e)
        {
            var element = dependencyObject as UIElement;
            if (element != null)
            {
                var behavior = GetOrCreateBehavior(element);
                // A cleared value or one that is not an ICommand becomes null here, so the
                // behavior stays subscribed but ignores later releases.
                behavior.Command = e.NewValue as ICommand;
            }
        }

        private static MouseLeftButtonUpCommandBehavior GetOrCreateBehavior(UIElement element)
        {
            var behavior = element.GetValue(MouseLeftButtonUpCommandBehaviorProperty) as MouseLeftButtonUpCommandBehavior;
            if (behavior == null)
            {
                behavior = new MouseLeftButtonUpCommandBehavior(element);
                element.SetValue(MouseLeftButtonUpCommandBehaviorProperty, behavior);
            }

            return behavior;
        }
    }

    public class MouseLeftButtonUpCommandBehavior : CommandBehaviorBase<UIElement>
    {
        public MouseLeftButtonUpCommandBehavior(UIElement clickableObject)
        {
            clickableObject.MouseLeftButtonUp += this.OnMouseLeftButtonUp;
        }

        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.ExecuteCommand();
        }
    }
}
