/*
 * Builds a resource dictionary of styles in code: it merges the Colors dictionary, then registers
 * pill, tab, card, button, label and tab-button styles under string keys. Resource looks each key
 * up here first and then in the application's resources, so a key must be added before it is read;
 * for example, CardBorderStyle is added before CardBorderShadowStyle uses it as BasedOn.
 * ThemeSetter wraps a light/dark value pair in an app-theme binding.
 */
namespace PelroTro.Core.Resources.Styles
{
    using Microsoft.Maui.Controls.Xaml;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml.Internals;
    using Microsoft.Maui.Devices;
    using System.Collections.Generic;
    using System.Reflection;


    public partial class ComponentStyles : global::Microsoft.Maui.Controls.ResourceDictionary {

        /// <summary>
        /// Colors is merged first, so the Resource calls that follow can find their keys.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent() {
            this.MergedDictionaries.Add(new Colors());

            // Pills
            var pillCommonStates = new VisualStateGroup { Name = "CommonStates" };

            var pillNormal = new VisualState { Name = "Normal" };
            pillNormal.Setters.Add(ThemeSetter(global::PelroTro.Core.Components.Pills.RadPillBase.BackgroundProperty, Resource("GreyWarbler"), Resource("GreyWarbler")));
            pillNormal.Setters.Add(new Setter { Property = global::PelroTro.Core.Components.Pills.RadPillBase.TextColorProperty, Value = Resource("Whitehead") });
            pillCommonStates.States.Add(pillNormal);

            var pillDisabled = new VisualState { Name = "Disabled" };
            pillDisabled.Setters.Add(ThemeSetter(global::PelroTro.Core.Components.Pills.RadPillBase.BackgroundProperty, Resource("DisabledControlLight"), Resource("DisabledControlDark")));
            pillDisabled.Setters.Add(ThemeSetter(global::PelroTro.Core.Components.Pills.RadPillBase.TextColorProperty, Resource("DisabledControlTextColor"), Resource("DisabledControlTextColorDark")));
            pillCommonStates.States.Add(pillDisabled);

            var pillLoading = new VisualState { Name = "Loading" };
            pillLoading.Setters.Add(ThemeSetter(global::PelroTro.Core.Components.Pills.RadPillBase.BackgroundProperty, Resource("DisabledControlLight"), Resource("DisabledControlDark")));
            pillLoading.Setters.Add(ThemeSetter(global::PelroTro.Core.Components.Pills.RadPillBase.TextColorProperty, Resource("DisabledControlTextColor"), Resource("DisabledControlTextColorDark")));
            pillCommonStates.States.Add(pillLoading);

            var defaultPillStyle = new Style(typeof(global::PelroTro.Core.Components.Pills.RadPillBase));
            defaultPillStyle.Setters.Add(new Setter { Property = VisualStateManager.VisualStateGroupsProperty, Value = new VisualStateGroupList { pillCommonStates } });
            this.Add("DefaultPillStyle", defaultPillStyle);

            // Tab items
            var tabItemStyle = new Style(typeof(global::Syncfusion.Maui.TabView.SfTabItem));
            tabItemStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.TabView.SfTabItem.ImageTextSpacingProperty, Value = 4d });
            tabItemStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.TabView.SfTabItem.FontSizeProperty, Value = 14d });
            var tabItemStates = new VisualStateGroup();
            var tabItemNormal = new VisualState { Name = "Normal" };
            tabItemNormal.Setters.Add(new Setter { Property = global::Syncfusion.Maui.TabView.SfTabItem.TextColorProperty, Value = Resource("GreyWarbler") });
            tabItemStates.States.Add(tabItemNormal);
            var tabItemSelected = new VisualState { Name = "Selected" };
            tabItemSelected.Setters.Add(new Setter { Property = global::Syncfusion.Maui.TabView.SfTabItem.TextColorProperty, Value = Resource("Primary") });
            tabItemStates.States.Add(tabItemSelected);
            tabItemStyle.Setters.Add(new Setter { Property = VisualStateManager.VisualStateGroupsProperty, Value = new VisualStateGroupList { tabItemStates } });
            this.Add("RadTabItemStyle", tabItemStyle);

            // Cards
            var cardBorderStyle = new Style(typeof(Border));
            var cardShape = new global::Microsoft.Maui.Controls.Shapes.RoundRectangle();
            cardShape.SetValue(global::Microsoft.Maui.Controls.Shapes.RoundRectangle.CornerRadiusProperty, new global::Microsoft.Maui.CornerRadius(12d));
            cardBorderStyle.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = cardShape });
            cardBorderStyle.Setters.Add(ThemeSetter(Border.StrokeProperty, Resource("CardBorderLight"), Resource("CardBorderDark")));
            cardBorderStyle.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 1d });
            this.Add("CardBorderStyle", cardBorderStyle);

            var cardBorderShadowStyle = new Style(typeof(Border)) { BasedOn = (Style)Resource("CardBorderStyle") };
            var cardShadow = new Shadow
            {
                Opacity = DeviceInfo.Platform == DevicePlatform.iOS ? 0.2f : 0.4f,
                Radius = DeviceInfo.Platform == DevicePlatform.iOS ? 2f : DeviceInfo.Platform == DevicePlatform.WinUI ? 3f : 4f
            };
            cardShadow.SetBinding(Shadow.BrushProperty, ThemeBinding(cardShadow, Shadow.BrushProperty, Resource("Soil"), Resource("OffBlack")));
            cardBorderShadowStyle.Setters.Add(new Setter { Property = VisualElement.ShadowProperty, Value = cardShadow });
            this.Add("CardBorderShadowStyle", cardBorderShadowStyle);

            // Icon buttons
            this.Add("icon_cross_reversed", IconButtonStyle("cross_grey_24px.png"));
            this.Add("icon_cross", IconButtonStyle("navbar_cross.png"));
            this.Add("icon_back", IconButtonStyle("navbar_arrow_left.png"));

            this.Add("RoundedButtonPrimaryPressedBackColor", new global::Microsoft.Maui.Graphics.Color(0.16470589f, 0.5019608f, 0.2509804f, 1f));
            this.Add("RoundedButtonOutlineColor", new global::Microsoft.Maui.Graphics.Color(0.54901963f, 0.69803923f, 0.74509805f, 1f));
            this.Add("RoundedButtonOutlinePressedBackColor", new global::Microsoft.Maui.Graphics.Color(0.54901963f, 0.69803923f, 0.74509805f, 1f));

            // Buttons
            var baseStyle = new Style(typeof(global::Syncfusion.Maui.Buttons.SfButton));
            baseStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.CornerRadiusProperty, Value = new global::Microsoft.Maui.CornerRadius(4d) });
            baseStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Core.ButtonBase.FontSizeProperty, Value = 16d });
            baseStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = -1d });
            this.Add("base", baseStyle);

            var primaryStyle = new Style(typeof(global::Syncfusion.Maui.Buttons.SfButton)) { BasedOn = (Style)Resource("base") };
            primaryStyle.Setters.Add(ButtonStatesSetter(global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Resource("Primary"), Resource("PrimaryLight")));
            this.Add("primary", primaryStyle);

            var secondaryStyle = new Style(typeof(global::Syncfusion.Maui.Buttons.SfButton)) { BasedOn = (Style)Resource("base") };
            secondaryStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Value = Resource("Secondary") });
            secondaryStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Core.ButtonBase.StrokeProperty, Value = Resource("SecondaryDark") });
            secondaryStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.StrokeThicknessProperty, Value = 1d });
            secondaryStyle.Setters.Add(ButtonStatesSetter(global::Syncfusion.Maui.Buttons.SfButton.TextColorProperty, Resource("SecondaryDarkText"), Resource("SecondaryLightText")));
            this.Add("secondary", secondaryStyle);

            var tertiaryStyle = new Style(typeof(global::Syncfusion.Maui.Buttons.SfButton)) { BasedOn = (Style)Resource("base") };
            tertiaryStyle.Setters.Add(ButtonStatesSetter(global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Resource("Tertiary"), Resource("TertiaryLight")));
            this.Add("tertiary", tertiaryStyle);

            var deleteStyle = new Style(typeof(global::Syncfusion.Maui.Buttons.SfButton)) { BasedOn = (Style)Resource("base") };
            deleteStyle.Setters.Add(ButtonStatesSetter(global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Resource("Danger"), Resource("DangerLight")));
            this.Add("delete", deleteStyle);

            var actionStyle = new Style(typeof(global::Syncfusion.Maui.Buttons.SfButton)) { BasedOn = (Style)Resource("base") };
            actionStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.StrokeThicknessProperty, Value = 0d });
            actionStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.CornerRadiusProperty, Value = new global::Microsoft.Maui.CornerRadius(0d) });
            actionStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Value = Brush.Transparent });
            this.Add("action", actionStyle);

            var primaryRoundedStyle = new Style(typeof(global::Syncfusion.Maui.Buttons.SfButton));
            primaryRoundedStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.CornerRadiusProperty, Value = new global::Microsoft.Maui.CornerRadius(6d) });
            primaryRoundedStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Core.ButtonBase.StrokeProperty, Value = Brush.Transparent });
            primaryRoundedStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.StrokeThicknessProperty, Value = 0d });
            primaryRoundedStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Resource("Primary") });
            primaryRoundedStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.TextColorProperty, Value = Resource("White") });
            primaryRoundedStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Core.ButtonBase.FontSizeProperty, Value = 16d });
            this.Add("primary_rounded", primaryRoundedStyle);

            var primaryRoundedOutlineStyle = new Style(typeof(global::Syncfusion.Maui.Buttons.SfButton));
            primaryRoundedOutlineStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.CornerRadiusProperty, Value = new global::Microsoft.Maui.CornerRadius(6d) });
            primaryRoundedOutlineStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Core.ButtonBase.StrokeProperty, Value = Resource("RoundedButtonOutlineColor") });
            primaryRoundedOutlineStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.StrokeThicknessProperty, Value = 1d });
            primaryRoundedOutlineStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = global::Microsoft.Maui.Graphics.Colors.White });
            primaryRoundedOutlineStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.TextColorProperty, Value = Resource("Primary") });
            primaryRoundedOutlineStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Core.ButtonBase.FontSizeProperty, Value = 16d });
            this.Add("primary_rounded_outline", primaryRoundedOutlineStyle);

            // Labels
            this.Add("page_title", LabelStyle(24d, FontAttributes.Bold, Resource("Soil"), Resource("GreyWarblerLight")));
            this.Add("header", LabelStyle(24d, FontAttributes.Bold, Resource("Soil"), Resource("GreyWarblerLight")));
            this.Add("sub_heading", LabelStyle(20d, FontAttributes.Bold, Resource("Soil"), Resource("GreyWarblerLight")));
            this.Add("sub_heading_2", LabelStyle(16d, FontAttributes.Bold, Resource("Soil"), Resource("GreyWarblerLight")));
            this.Add("text", LabelStyle(16d, FontAttributes.None, Resource("Soil"), Resource("GreyWarblerLight")));
            this.Add("sub_text", LabelStyle(14d, FontAttributes.None, Colors.dark_gray_colour, Colors.light_gray_colour));
            this.Add("control_label", LabelStyle(14d, FontAttributes.None, Resource("Soil"), Colors.light_gray_colour));
            this.Add("helper_text", LabelStyle(14d, FontAttributes.None, Resource("GreyWarbler"), Resource("GreyWarbler")));
            this.Add("error_text", LabelStyle(14d, FontAttributes.None, Resource("Danger"), Resource("DangerDark")));

            // Tab buttons
            var tabPageStyle = new Style(typeof(global::PelroTro.Core.Components.RadButton));
            var tabPageSelected = new DataTrigger(typeof(global::PelroTro.Core.Components.RadButton)) { Binding = new Binding("IsSelected"), Value = "True" };
            tabPageSelected.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.TextColorProperty, Value = Resource("Whitehead") });
            tabPageSelected.Setters.Add(ThemeSetter(global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Resource("GreyWarbler"), Resource("GreyWarbler")));
            tabPageStyle.Triggers.Add(tabPageSelected);
            var tabPageUnselected = new DataTrigger(typeof(global::PelroTro.Core.Components.RadButton)) { Binding = new Binding("IsSelected"), Value = "False" };
            tabPageUnselected.Setters.Add(ThemeSetter(global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Resource("Whitehead"), Resource("Soil")));
            tabPageStyle.Triggers.Add(tabPageUnselected);
            tabPageStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.TextColorProperty, Value = Resource("GreyWarbler") });
            tabPageStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Core.ButtonBase.FontSizeProperty, Value = 16d });
            this.Add("TabPage", tabPageStyle);

            var tabToggleStyle = new Style(typeof(global::PelroTro.Core.Components.RadButton));
            var tabToggleSelected = new DataTrigger(typeof(global::PelroTro.Core.Components.RadButton)) { Binding = new Binding("IsSelected"), Value = "True" };
            tabToggleSelected.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.TextColorProperty, Value = Resource("Whitehead") });
            tabToggleSelected.Setters.Add(ThemeSetter(global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Resource("Primary"), Resource("Primary")));
            tabToggleStyle.Triggers.Add(tabToggleSelected);
            var tabToggleUnselected = new DataTrigger(typeof(global::PelroTro.Core.Components.RadButton)) { Binding = new Binding("IsSelected"), Value = "False" };
            tabToggleUnselected.Setters.Add(ThemeSetter(global::Syncfusion.Maui.Buttons.SfButton.BackgroundProperty, Resource("Whitehead"), Resource("Soil")));
            tabToggleStyle.Triggers.Add(tabToggleUnselected);
            tabToggleStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Buttons.SfButton.TextColorProperty, Value = Resource("GreyWarbler") });
            tabToggleStyle.Setters.Add(new Setter { Property = global::Syncfusion.Maui.Core.ButtonBase.FontSizeProperty, Value = 16d });
            this.Add("TabToggle", tabToggleStyle);
        }

        private object Resource(string key)
        {
            if (this.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // A missing key throws instead of returning null, so a misspelled key fails while this
            // dictionary is being built.
            throw new KeyNotFoundException($"Resource '{key}' not found.");
        }

        private static BindingBase ThemeBinding(object target, object property, object light, object dark)
        {
            var extension = new AppThemeBindingExtension { Light = light, Dark = dark };
            var serviceProvider = new XamlServiceProvider();
            // Gives the extension its target and property, so ProvideValue can build a binding for
            // that exact target.
            serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(target, property));
            return ((IMarkupExtension<BindingBase>)extension).ProvideValue(serviceProvider);
        }

        private static Setter ThemeSetter(BindableProperty property, object light, object dark)
        {
            var setter = new Setter { Property = property };
            // The target is the setter's Value CLR property, so the theme binding updates the
            // value the setter applies.
            setter.Value = ThemeBinding(setter, typeof(Setter).GetRuntimeProperty(nameof(Setter.Value)), light, dark);
            return setter;
        }

        private static Style IconButtonStyle(string image)
        {
            var style = new Style(typeof(global::PelroTro.Core.Components.RadIconButton));
            // Passing the same image for light and dark makes the icon the same in both themes.
            style.Setters.Add(ThemeSetter(global::PelroTro.Core.Components.RadIconButton.SourceProperty, image, image));
            return style;
        }

        private static Setter ButtonStatesSetter(BindableProperty property, object normal, object disabled)
        {
            var states = new VisualStateGroup { Name = "States" };
            var normalState = new VisualState { Name = "Normal" };
            normalState.Setters.Add(new Setter { Property = property, Value = normal });
            states.States.Add(normalState);
            var disabledState = new VisualState { Name = "Disabled" };
            disabledState.Setters.Add(new Setter { Property = property, Value = disabled });
            states.States.Add(disabledState);
            // Only the Normal and Disabled states are defined, so any other state name leaves the
            // property unchanged.
            return new Setter { Property = VisualStateManager.VisualStateGroupsProperty, Value = new VisualStateGroupList { states } };
        }

        private static Style LabelStyle(double fontSize, FontAttributes fontAttributes, object light, object dark)
        {
            var style = new Style(typeof(global::PelroTro.Core.Components.RadLabel));
            style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = fontSize });
            style.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = fontAttributes });
            style.Setters.Add(ThemeSetter(Label.TextColorProperty, light, dark));
            return style;
        }
    }
}
