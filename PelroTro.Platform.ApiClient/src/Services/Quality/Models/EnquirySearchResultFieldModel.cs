/*
 * A bindable header, code and value for one search result field. The three text properties raise
 * change notifications through SetProperty, while ColumnSpan is a plain property that starts at 1
 * and raises none.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using PelroTro.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Quality.Models;

public class EnquirySearchResultFieldModel : ObservableObject, IDynamicGridItem
{
    string? _FieldHeader;
    public string? FieldHeader { 
        get => _FieldHeader;
        set => SetProperty(ref _FieldHeader, value);
    }

    string? _FieldCode;
    public string? FieldCode
    {
        get => _FieldCode;
        set => SetProperty(ref _FieldCode, value);
    }

    string? _FieldValue;
    public string? FieldValue
    {
        get => _FieldValue;
        set => SetProperty(ref _FieldValue, value);
    }

    public int ColumnSpan { get; set; } = 1;
}
