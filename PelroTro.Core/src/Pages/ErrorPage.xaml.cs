/*
 * Shows an exception's message and, when a shared static flag allows, its stack trace. Navigation
 * passes the title and exception as query attributes, which are applied and logged. Setting
 * Exception notifies bindings of the derived text, and back navigation pops the page.
 */
using System.Collections.Concurrent;
using PelroTro.Core.Components;
using Microsoft.Extensions.Logging;

namespace PelroTro.Core.Pages;

public partial class ErrorPage : BasePage, IQueryAttributable
{
    public Exception Exception
    {
        get => _exception;
        set
        {
            // Change notices for the two derived properties are needed, or bound views keep
            // showing the old text.
            _exception = value;
            OnPropertyChanged(nameof(ExceptionMessage));
            OnPropertyChanged(nameof(ExceptionStackTrace));
        }
    }

    public string ExceptionMessage
    {
        get => Exception?.Message ?? String.Empty;
    }
    
    public string ExceptionStackTrace
    {
        get => Exception?.StackTrace ?? String.Empty;
    }

    /// <summary>
    /// Static, so one setting covers every ErrorPage, and DebugInfoVisible raises no change notice
    /// when it changes.
    /// </summary>
    public static bool EnableDebugInfo
    {
        get;
        set;
    }

    public bool DebugInfoVisible
    {
        get => EnableDebugInfo;
    }

    readonly ILogger<ErrorPage> Logger;

    Exception _exception = new Exception();

    public ErrorPage(ILogger<ErrorPage> logger)
    {
        Logger = logger;

        InitializeComponent();
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // Both keys must exist and hold the right types, or the indexer or casts throw; a null
        // exception only skips logging.
        Title = (string)query[nameof(Title)];
        Exception = (Exception)query[nameof(Exception)];

        if (Exception is not null)
        {
            Logger.LogError(Exception, Title);
        }
    }

    async void RadNavigationBar_BackTapped(Object sender, EventArgs e) => await Navigation.PopAsync();
}
