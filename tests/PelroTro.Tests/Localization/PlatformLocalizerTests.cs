/*
 * Checks that PlatformLocalizer, once SetLanguage has loaded replacements from an
 * IPlatformLocalizerService, returns the replaced text where one exists and the built-in message
 * otherwise. It also checks that a language whose message codes repeat fails to load.
 */
using PelroTro.Platform.Localization;
using PelroTro.Platform.Localization.Interfaces;
using PelroTro.Platform.Models.DataModels;
using static PelroTro.Platform.Localization.Resources.FreshQualityResourceMessages;

namespace PelroTro.Tests.Localization;

public class PlatformLocalizerTests
{
    /// <summary>
    /// Serves the same two lists whatever language id is asked for.
    /// </summary>
    class LanguageService(List<MessageReplacement> messages, List<TextReplacement> texts) : IPlatformLocalizerService
    {
        public Task<List<MessageReplacement>> GetMessageReplacementsAsync(int translationLanguageId) => Task.FromResult(messages);
        public Task<List<TextReplacement>> GetTextReplacementsAsync(int translationLanguageId) => Task.FromResult(texts);
    }

    /// <summary>
    /// Builds a localizer with one message replacement, for QC_IS_REQUIRED, and one text
    /// replacement, Save to Enregistrer, and loads them under language id 2.
    /// </summary>
    static async Task<PlatformLocalizer> French()
    {
        var localizer = new PlatformLocalizer(new LanguageService(
            [new MessageReplacement { Code = nameof(MessageIndex.QC_IS_REQUIRED), Message = "QC est requis" }],
            [new TextReplacement { In = "Save", Out = "Enregistrer" }]));
        await localizer.SetLanguage(2);
        return localizer;
    }

    [Fact]
    public async Task SetLanguage_then_keys_and_texts_are_localized_over_the_built_in_messages()
    {
        var localizer = await French();

        Assert.Equal("QC est requis", localizer.LocalizeKey(MessageIndex.QC_IS_REQUIRED));
        // Keys with no replacement fall back to the built-in English message, and the 12 passed
        // next fills the number into its text.
        Assert.Equal("Facility is required", localizer.LocalizeKey(MessageIndex.FACILITY_IS_REQUIRED));
        Assert.Equal("Must be less than 12 characters", localizer.LocalizeKey(MessageIndex.MUST_BE_LESS_THAN_CHARACTERS, 12));
        Assert.Equal("Expects 5.5", localizer.LocalizeKey(QualityRule_ExpectsValue, "5.5"));
        Assert.Equal("Enregistrer", localizer.LocalizeText("Save"));
        // Localize trims its input, so " Save " still matches the Save replacement.
        Assert.Equal("Enregistrer", localizer.Localize(" Save "));
        // Text without a replacement comes back unchanged, and null comes back as an empty string.
        Assert.Equal("Cancel", localizer.LocalizeText("Cancel"));
        Assert.Equal(string.Empty, localizer.LocalizeText(null!));
    }

    [Fact]
    public async Task A_language_with_a_repeated_code_fails_to_load()
    {
        var localizer = new PlatformLocalizer(new LanguageService(
            [new MessageReplacement { Code = "X", Message = "a" }, new MessageReplacement { Code = "X", Message = "b" }], []));

        await Assert.ThrowsAsync<ArgumentException>(() => localizer.SetLanguage(1));
    }
}
