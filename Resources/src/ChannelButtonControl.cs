/*
 * A Syncfusion SplitButton subclass that adds bindable channel state: a name, five bool flags, and
 * an output-mode list, selected mode and visibility. Each CLR property is a thin wrapper over
 * GetValue and SetValue on its registered dependency property. Bindings, styles and code therefore
 * share one stored value for each property.
 */
using System.Collections.Generic;
using System.Windows;
using Syncfusion.Windows.Tools.Controls;

namespace Resources
{
    public class ChannelButtonControl:SplitButton
    { 
        /// <summary>
        /// Registered with no metadata, so there are no change callbacks or coercion. Defaults fall
        /// back to the type default: null for strings and lists, false for bools.
        /// </summary>
        internal static readonly DependencyProperty ChannelNameProperty =
            DependencyProperty.Register("ChannelName", typeof(string), typeof(ChannelButtonControl));

        internal static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(ChannelButtonControl));

        internal static readonly DependencyProperty IsOutputProperty =
            DependencyProperty.Register("IsOutput", typeof(bool), typeof(ChannelButtonControl));

        internal static readonly DependencyProperty IsViewedProperty =
            DependencyProperty.Register("IsViewed", typeof(bool), typeof(ChannelButtonControl));

        internal static readonly DependencyProperty IsSyncedProperty =
            DependencyProperty.Register("IsSynced", typeof(bool), typeof(ChannelButtonControl));

        internal static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register("IsOpen", typeof(bool), typeof(ChannelButtonControl));

        /// <summary>
        /// The registration fields are internal, so code outside this assembly reaches these values
        /// only through the wrappers or by property name.
        /// </summary>
        internal static readonly DependencyProperty OutputModeItemSourceProperty =
            DependencyProperty.Register("OutputModeItemSource", typeof(IList<string>), typeof(ChannelButtonControl));
        internal static readonly DependencyProperty OutputModeProperty =
            DependencyProperty.Register("OutputMode", typeof(string), typeof(ChannelButtonControl));
        /// <summary>
        /// With no metadata this defaults to Visibility.Visible, the enum's zero value.
        /// </summary>
        internal static readonly DependencyProperty OutputModeVisibilityProperty =
            DependencyProperty.Register("OutputModeVisibility", typeof(Visibility), typeof(ChannelButtonControl));
        /// <summary>
        /// WPF bindings and XAML call SetValue directly and skip these wrappers, so logic added to
        /// an accessor would not run for bound values.
        /// </summary>
        public string ChannelName
        {
            get => (string)GetValue(ChannelNameProperty);
            set => SetValue(ChannelNameProperty, value);
        }

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        public bool IsOutput
        {
            get => (bool)GetValue(IsOutputProperty);
            set => SetValue(IsOutputProperty,value);
        }

        public bool IsViewed
        {
            get => (bool)GetValue(IsViewedProperty);
            set => SetValue(IsViewedProperty, value);
        }

        public bool IsSynced
        {
            get => (bool)GetValue(IsSyncedProperty);
            set => SetValue(IsSyncedProperty, value);
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public IList<string> OutputModeItemSource
        {
            get => (IList<string>)GetValue(OutputModeItemSourceProperty);
            set => SetValue(OutputModeItemSourceProperty, value);
        }
        public Visibility OutputModeVisibility
        {
            get => (Visibility)GetValue(OutputModeVisibilityProperty);
            set => SetValue(OutputModeVisibilityProperty, value);
        }
        /// <summary>
        /// OutputMode is a separate string, and nothing here checks that it appears in
        /// OutputModeItemSource.
        /// </summary>
        public string OutputMode
        {
            get => (string)GetValue(OutputModeProperty);
            set => SetValue(OutputModeProperty, value);
        }
    }
}
