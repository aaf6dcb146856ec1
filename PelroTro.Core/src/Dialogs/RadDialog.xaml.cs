using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using PelroTro.Core.Components.Helpers;
using PelroTro.Core.Components.Interfaces.ControlType;
using PelroTro.Core.Dialogs.Models;
using PelroTro.Core.Extensions;
using PelroTro.Interfaces;

namespace PelroTro.Core.Dialogs
{
    /// <summary>
    /// A customizable popup dialog that supports various content and action definitions, with built-in support for <see cref="RadDialogParameters">parametric operations</see>.
    /// </summary>
    public abstract partial class RadDialog : Popup, ITransientService
    {
        public RadDialogParameters? Parameters { get; set; }

        /// <summary>Specifies the content of the dialog.</summary>
        public static readonly BindableProperty DialogContentProperty = BindableProperty.Create(nameof(DialogContent), typeof(View), typeof(RadDialog), null);

        /// <summary>Specifies the footer content of the dialog.</summary>
        public static readonly BindableProperty DialogFooterProperty = BindableProperty.Create(nameof(DialogFooter), typeof(View), typeof(RadDialog), null);

        /// <summary>Specifies whether the dialog footer is shown.</summary>
        public static readonly BindableProperty ShowFooterProperty = BindableProperty.Create(nameof(ShowFooter), typeof(bool), typeof(RadDialog), true);

        /// <summary>Gets or sets the width request for the dialog.</summary>
        public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create(nameof(WidthRequest), typeof(double), typeof(RadDialog), 318d,
            propertyChanged: WidthRequestPropertyChanged
        );

        /// <summary>Gets or sets the height request for the dialog.</summary>
        public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create(nameof(HeightRequest), typeof(double), typeof(RadDialog), -1.0,
            propertyChanged: HeightRequestPropertyChanged
        );

        /// <summary>Gets or sets whether the the title is presented on the dialog.</summary>
        public static readonly BindableProperty ShowTitleProperty = BindableProperty.Create(nameof(ShowTitle), typeof(bool), typeof(RadDialog), true);

        /// <summary>Gets or sets the padding to apply to the dialog.</summary>
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(RadDialog), new Thickness(6, 10, 6, 0));
        
        /// <summary>Specifies the style of navigation used to surface the RadDialog.</summary>
        public static readonly BindableProperty NavigationStyleProperty = BindableProperty.Create(nameof(NavigationStyle), typeof(NavigationStyleIndex), typeof(RadDialog), NavigationStyleIndex.Modal);

        public RadDialog(RadDialogParameters parameters)
        {
            Parameters = parameters;

            InitializeComponent();
        }

        /// <summary>The content of the dialog.</summary>
        public View? DialogContent
        {
            get => (View)GetValue(DialogContentProperty);
            set => SetValue(DialogContentProperty, value);
        }

        /// <summary>Specifies the footer content of the dialog.</summary>
        public View? DialogFooter
        {
            get => (View)GetValue(DialogFooterProperty);
            set => SetValue(DialogFooterProperty, value);
        }

        /// <summary>Gets or sets whether the dialog footer is shown.</summary>
        public bool ShowFooter
        {
            get => (bool)GetValue(ShowFooterProperty);
            set => SetValue(ShowFooterProperty, value);
        }

        /// <summary>Gets or sets the width request for the dialog.</summary>
        public double WidthRequest
        {
            get => (double)GetValue(WidthRequestProperty);
            set => SetValue(WidthRequestProperty, value);
        }


        private static void WidthRequestPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not RadDialog self)
                return;

            var width = (double)newValue;

            if (self.WidthRequest > 0)
                width = Math.Min(self.WidthRequest, width);

            // Applied to the inner grid, while the Border gets the same value through its XAML
            // binding. This handler runs only when the value changes, so the default of 318 never
            // reaches the grid this way.
            self.grid.WidthRequest = width;
        }


        /// <summary>Gets or sets the height request for the dialog.</summary>
        public double HeightRequest
        {
            get => (double)GetValue(HeightRequestProperty);
            set => SetValue(HeightRequestProperty, value);
        }


        private static void HeightRequestPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not RadDialog self)
                return;

            var height = (double)newValue;

            if (self.HeightRequest > 0)
                height = Math.Min(self.HeightRequest, height);

            // Same as for width. The default of -1 is never pushed here, so the grid sizes itself
            // until a height is set.
            self.grid.HeightRequest = height;
        }

        /// <summary>Gets or sets whether the the title is presented on the dialog.</summary>
        public bool ShowTitle
        {
            get => (bool)GetValue(ShowTitleProperty);
            set => SetValue(ShowTitleProperty, value);
        }

        /// <summary>Gets or sets the padding to apply to the dialog.</summary>
        public Thickness Padding
        {
            get => (Thickness)GetValue(PaddingProperty);
            set => SetValue(PaddingProperty, value);
        }

        /// <summary>Specifies the style of navigation used to surface the RadDialog.</summary>
        public NavigationStyleIndex NavigationStyle
        {
            get => (NavigationStyleIndex)GetValue(NavigationStyleProperty);
            set => SetValue(NavigationStyleProperty, value);
        }

        /// <summary>
        /// Both the ✕ label and an outside tap end here with NoResponse. Both are enabled by the
        /// same AllowDismiss flag.
        /// </summary>
        public abstract void CloseRequested(DialogActionResultIndex result);

        protected virtual void CloseTapped(object? sender, EventArgs e) => CloseRequested(DialogActionResultIndex.NoResponse);

        protected virtual void DismissRequested(object? sender, EventArgs e) => CloseRequested(DialogActionResultIndex.NoResponse);

        /// <summary>
        /// Base is not called, so closing on an outside tap is left to the subclass through
        /// DismissRequested and CloseRequested.
        /// </summary>
        protected override Task OnDismissedByTappingOutsideOfPopup(CancellationToken token = default)
        {
            DismissRequested(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Keeps the dialog inside the current Shell page, so the app must run under Shell with a
        /// current page. The grid keeps a margin of 48 in height and 12 in width, while the border
        /// is allowed 36 and 0. For example, an 800-high page with a 900-high grid gives a grid
        /// height of 752 and a border maximum of 764.
        /// </summary>
        private void grid_SizeChanged(object? sender, EventArgs e)
        {
            var view_height = Shell.Current.CurrentPage.Height;

            // This only ever shrinks the grid. The resize raises SizeChanged again, but the
            // clamped height no longer exceeds the limit, so the handler stops there.
            if (grid.Height > view_height - 48)
            {
                grid.HeightRequest = view_height - 48;
                border.MaximumHeightRequest = view_height - 36;
            }

            var view_width = Shell.Current.CurrentPage.Width;

            if (grid.Width > view_width - 12)
            {
                grid.WidthRequest = view_width - 12;
                border.MaximumWidthRequest = view_width - 0;
            }
        }

        private void dialogPage_Opened(object? sender, PopupOpenedEventArgs e)
        {
            // Dialogs without a title get no automation id, since the id is built from the title.
            if (Parameters is not null && !String.IsNullOrWhiteSpace(Parameters.Title))
            {
                var identifier = ComponentUtils.GetAutomationId("dialog", Parameters.Title);
                RadAnnotations.SetCascadingAutomationId(border, identifier);
            }
        }

        /// <summary>
        /// The base close runs first. Content is the root Border, which holds the title, body and
        /// footer, not just DialogContent.
        /// </summary>
        protected override async Task OnClosed(object? result, bool wasDismissedByTappingOutsideOfPopup,CancellationToken token = default)
        {
            await base.OnClosed(result, wasDismissedByTappingOutsideOfPopup,token);

            if (Content is not null)
                Content.DestroyView(true);
        }
    }
}
