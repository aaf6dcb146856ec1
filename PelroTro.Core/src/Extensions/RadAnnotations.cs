namespace PelroTro.Core.Extensions;

/// <summary>
/// Automation ids for UI tests: a control gives its own id to the views inside it that carry a
/// RelativeAutomationId, as "{id}_{relative id}".
/// </summary>
public static class RadAnnotations
{
    public static readonly BindableProperty RelativeAutomationIdProperty =
        BindableProperty.CreateAttached("RelativeAutomationId", typeof(string), typeof(RadAnnotations), null);

    public static string GetRelativeAutomationId(BindableObject view) => (string)view.GetValue(RelativeAutomationIdProperty);

    public static void SetRelativeAutomationId(BindableObject view, string value) => view.SetValue(RelativeAutomationIdProperty, value);

    /// <summary>
    /// MAUI lets an AutomationId be set only once, so an element that already has one keeps it.
    /// </summary>
    public static void SetCascadingAutomationId(this Element element, string automationId)
    {
        SetOnce(element, automationId);
        foreach (var child in ((IVisualTreeElement)element).GetVisualTreeDescendants().OfType<Element>())
        {
            if (GetRelativeAutomationId(child) is string relative)
                SetOnce(child, $"{automationId}_{relative}");
        }
    }

    static void SetOnce(Element element, string automationId)
    {
        if (element.AutomationId is null)
            element.AutomationId = automationId;
    }
}
