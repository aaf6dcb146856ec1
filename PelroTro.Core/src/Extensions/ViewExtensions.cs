using PelroTro.Interfaces;

namespace PelroTro.Core.Extensions;

public static class ViewExtensions
{
    /// <summary>
    /// Tears a view down once it leaves the screen: its children first when recursive, then the view's
    /// own Destroyed (IRadDestroyableView), then its platform handler.
    /// </summary>
    public static void DestroyView(this IView view, bool recursive)
    {
        if (recursive && view is IVisualTreeElement element)
        {
            foreach (var child in element.GetVisualChildren().OfType<IView>().ToList())
                child.DestroyView(true);
        }

        if (view is IRadDestroyableView destroyable)
            destroyable.Destroyed();

        view.Handler?.DisconnectHandler();
    }
}
