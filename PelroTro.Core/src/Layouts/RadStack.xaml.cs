/*
 * Stack layout that passes each removed child to DestroyView unless a bindable flag is turned off.
 */
using PelroTro.Core.Extensions;

namespace PelroTro.Core.Layouts;

public partial class RadStack : StackLayout
{
	/// <summary>
	/// Defaults to true, so removed children are destroyed unless a caller opts out.
	/// </summary>
	public static readonly BindableProperty DestroyRemovedChildrenProperty = BindableProperty.Create(
		nameof(DestroyRemovedChildren),
		typeof(bool),
		typeof(RadStack),
		true,
		BindingMode.OneWay);

	public bool DestroyRemovedChildren
	{
		get { return (bool)GetValue(DestroyRemovedChildrenProperty); }
		set { SetValue(DestroyRemovedChildrenProperty, value); }
	}

	public RadStack()
	{
		InitializeComponent();
	}

	protected override void OnRemove(int index, IView view)
	{
		// The base removal runs first, so the view has left the layout before it is destroyed.
		base.OnRemove(index, view);

		if (DestroyRemovedChildren)
		{
			view.DestroyView(true);
		}
	}
}
