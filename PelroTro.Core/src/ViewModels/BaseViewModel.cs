using CommunityToolkit.Mvvm.ComponentModel;

namespace PelroTro.Core.ViewModels;

/// <summary>
/// The base of the app's view models: an observable object for [ObservableProperty] fields.
/// </summary>
public partial class BaseViewModel : ObservableObject
{
}
