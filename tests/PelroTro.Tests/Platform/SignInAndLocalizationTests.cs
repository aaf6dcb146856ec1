/*
 * Checks ILoginService for sign-in, permissions and settings downloads, and ILocalizationClient
 * for the replacements that feed PlatformLocalizer. The sign-in tests show three things: the user
 * name is lowered before sending, the token is kept for later calls, and refused or failing
 * replies become a failed result instead of an exception. The localization test downloads
 * replacements, writes them to the local database itself and sets the language. It then checks
 * lookups for a matching row, a row of another language and a deleted row.
 */
using PelroTro.Core.Persistence.Databases;
using PelroTro.Interfaces;
using PelroTro.Platform.ApiClient.Services.Localization;
using PelroTro.Platform.ApiClient.Services.Login;
using PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;
using PelroTro.Platform.Localization;
using PelroTro.Platform.Localization.Interfaces;
using PelroTro.Platform.Models.DataModels;
using static PelroTro.Platform.Localization.Resources.FreshQualityResourceMessages;

namespace PelroTro.Tests.Platform;

[Collection("Platform")]
public class SignInAndLocalizationTests(StandInServer server) : PlatformTestBase(server)
{
    [Fact]
    public async Task Sign_in_sends_the_lowered_user_name_and_later_calls_carry_the_token()
    {
        // The Auth/Login and Auth/Permissions replies are bare objects, not the Ok envelope.
        await Reply("POST", "Auth/Login", new { token = "tok-1", personId = 7, fullName = "Ann Lee" });
        await Reply("GET", "Auth/Permissions", new { uiPermissions = new[] { "quality", "packaging" } });
        var login = Get<ILoginService>();

        var result = await login.Login("Ann", "secret");
        var permissions = await login.GetPermissionsAsync();

        Assert.Equal((true, 7, "Ann Lee", "tok-1"), (result.Success, result.PersonId, result.FullName, result.AccessToken));
        Assert.Equal(["quality", "packaging"], permissions);
        Assert.Equal("ann", (await SentBody("Auth/Login")).GetProperty("username").GetString());
        // The permissions call carries the token returned by the sign-in, so the service keeps
        // that token between calls.
        Assert.Equal("Bearer tok-1", (await Sent("Auth/Permissions")).Headers["Authorization"]);
    }

    [Fact]
    public async Task User_and_application_settings_are_kept_for_the_asked_module_and_key()
    {
        // Both rows share KeyName "Email" and differ only in module, so asking for "Quality" must
        // leave only the first row.
        var settings = new[]
        {
            new { moduleName = "Quality", keyName = "Email", keyValue = "qc@pack.house", dataType = "string", rowVersionNumeric = 3 },
            new { moduleName = "Packaging", keyName = "Email", keyValue = "other", dataType = "string", rowVersionNumeric = 4 }
        };
        await Reply("GET", "UserSettings/GetUserSettings", Ok(settings));
        await Reply("GET", "ApplicationSettings/GetApplicationSettings", Ok(settings));
        var login = Get<ILoginService>();

        var user = await login.GetUserSettings("Quality", "Email");
        // With a null key, the Quality module still leaves a single row: the one with
        // RowVersionNumeric 3.
        var application = await login.GetApplicationSettings("Quality", null!);

        Assert.Equal("qc@pack.house", Assert.Single(user.UserSettings!).KeyValue);
        Assert.Equal(3, Assert.Single(application.ApplicationSettings).RowVersionNumeric);
        Assert.Equal("?moduleName=Quality&keyName=Email", (await Sent("UserSettings/GetUserSettings")).Query);
    }

    /// <summary>
    /// A 401, and also a 200 whose token is empty, both give the wrong-credentials message. A 500
    /// gives the general error message.
    /// </summary>
    [Theory]
    [InlineData(401, "{}", "Invalid username or password")]
    [InlineData(200, "{\"token\":\"\"}", "Invalid username or password")]
    [InlineData(500, "{}", "An error occurred while logging in. Please try again later.")]
    public async Task A_refused_sign_in_gives_a_failed_result(int status, string reply, string message)
    {
        // The reply is passed as a string, so the JSON text and the status go out unchanged.
        await Reply("POST", "Auth/Login", reply, status);

        var result = await Get<ILoginService>().Login("ann", "wrong");

        Assert.Equal((false, message), (result.Success, result.Message));
    }

    [Fact]
    public async Task Downloaded_replacements_localize_the_language_they_belong_to()
    {
        // The second replacement belongs to language 3. With language 2 selected it must not
        // apply, so QC_IS_REQUIRED falls back to its built-in English text.
        await Reply("GET", "MessageReplacements/GetMessageReplacements", Ok(new[]
        {
            new { messageReplacementId = 1, translationLanguageId = 2, code = nameof(MessageIndex.QUALITY_RULE_EXPECTS_VALUE), message = "Attendu {0}", deletedDateTime = NotDeleted, rowVersion = new byte[] { 1, 2 } },
            new { messageReplacementId = 2, translationLanguageId = 3, code = nameof(MessageIndex.QC_IS_REQUIRED), message = "QC nötig", deletedDateTime = NotDeleted, rowVersion = new byte[] { 3 } }
        }));
        // The Cancel row carries a deletedDateTime other than NotDeleted. It is expected to be
        // ignored, leaving "Cancel" as it is.
        await Reply("GET", "TextReplacements/GetTextReplacements", Ok(new[]
        {
            new { textReplacementId = 1, translationLanguageId = 2, @in = "Save", @out = "Enregistrer", deletedDateTime = NotDeleted, rowVersion = new byte[] { 4 } },
            new { textReplacementId = 2, translationLanguageId = 2, @in = "Cancel", @out = "Annuler", deletedDateTime = "2020-01-01T00:00:00", rowVersion = new byte[] { 5 } }
        }));
        await Reply("GET", "TranslationLanguages/GetTranslationLanguages", Ok(new[] { new { translationLanguageId = 2, translationLanguageDescription = "fr", deletedDateTime = NotDeleted, rowVersion = new byte[] { 6 } } }));
        var client = Get<ILocalizationClient>();

        // 5 is sent as the rowVersion query, and each RowVersion comes back as the base64 text of
        // its bytes.
        var messages = await client.GetMessageReplacementsAsync(5);
        var texts = await client.GetTextReplacements(5);
        var language = Assert.Single(await client.GetTranslationLanguages(null));

        Assert.Equal((2, "fr"), (language.Id, language.Code));
        Assert.Equal(("AQI=", "?rowVersion=5"), (messages[0].RowVersion, (await Sent("MessageReplacements/GetMessageReplacements")).Query));
        // The client only returns the rows. They are written to the local database here because
        // PlatformLocalizer reads replacements from there through IPlatformLocalizerService.
        var db = Get<DbConnector>().ConnectionAsync;
        foreach (var row in messages.Cast<object>().Concat(texts))
            await db.InsertOrReplaceAsync(row);

        var localizer = new PlatformLocalizer(Get<IPlatformLocalizerService>());
        await localizer.SetLanguage(language.Id);
        // RadLocalizer.Default is global, so it is swapped in only for these assertions. It is
        // restored in finally, even when an assertion fails.
        var previous = RadLocalizer.Default;
        RadLocalizer.Default = localizer;
        try
        {
            // ValueOfBrokenLimitDisplay formats the QUALITY_RULE_EXPECTS_VALUE replacement with
            // DisplayText 5 in place of {0}.
            Assert.Equal("Attendu 5", new AssessmentResultRule { ValueOfBrokenLimit = new() { DisplayText = "5" } }.ValueOfBrokenLimitDisplay);
            Assert.Equal("QC is required", localizer.LocalizeKey(MessageIndex.QC_IS_REQUIRED));
            Assert.Equal("Enregistrer", localizer.LocalizeText("Save"));
            Assert.Equal("Cancel", localizer.LocalizeText("Cancel"));
        }
        finally
        {
            RadLocalizer.Default = previous;
        }
    }
}
