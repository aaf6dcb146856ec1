/*
 * Drives the assessment, image, reference and report clients against the shared StandInServer:
 * each test registers canned replies with Reply, makes the client call, then checks the mapped
 * result and, through SentBody, the JSON the client posted. The sync tests build one assessment
 * with a single child of every kind and a reply whose type ids match, so server ids and row
 * versions can be traced back into the request's own models. Evaluation supplies rule evaluations
 * both for the synced assessment and for a different one.
 */
using PelroTro.Platform.ApiClient.Services.Login;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages.Models;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference.Models;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReports;
using PelroTro.Platform.ApiClient.Services.Quality.Assessments;
using PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;
using PelroTro.Platform.ApiClient.Services.Quality.TestImages;
using PelroTro.Platform.ApiClient.Services.Quality.TestImages.Models;

namespace PelroTro.Tests.Platform;

[Collection("Platform")]
public class AssessmentTests(StandInServer server) : PlatformTestBase(server)
{
    /// <summary>
    /// Type ids 11, 21, 31, 41 and 51 and lookup ids 3 and 4 reappear in the upsert reply, and the
    /// assertions expect the server ids of those rows in these children.
    /// </summary>
    static SyncAssessmentRequest NewAssessment() => new()
    {
        Assessment = new SyncAssessmentModel
        {
            SyncIdentifier = Guid.NewGuid(), AssessmentTypeId = 4, FacilityId = 1, SampleSize = 20, ResultSetItemId = 6,
            Attributes = [new SyncAssessmentAttributeModel { AttributeTypeId = 11, ValueLookupId = 3, LookupValues = [new SyncAssessmentAttributeLookupValueModel { LookupId = 3 }] }],
            Findings = [new SyncAssessmentFindingModel { FindingTypeId = 21, ReportingValueAsString = "2", FindingValues = [new SyncAssessmentFindingValueModel { TextSelectCustomFindingItemId = 4 }] }],
            Tests = [new SyncAssessmentTestModel { TestTypeId = 31, Results = [new SyncAssessmentTestResultModel { TestTypeInputId = 41, Value = 7.5 }], Outputs = [new SyncAssessmentTestOutputModel { TestTypeOutputId = 51, Value = 7.5 }] }]
        }
    };

    /// <summary>
    /// One broken rule with a single multi-choice action whose prompt has one input field;
    /// suggestedResult carries item 7 while the evaluation's own result item is 6.
    /// </summary>
    static object Evaluation(int assessmentId) => new
    {
        assessmentId, assessmentResultSetItemId = 6, suggestedResult = new { resultSetItemId = 7, colour = "#f00", resultSetItemDescription = "Fail" },
        rulesAssessorDisplayData = new[] { new
        {
            resultSetItemId = 7, ruleName = "Bruising", valueOfBrokenLimit = new { numericValue = 2 }, valueThatBrokeLimit = new { numericValue = 3 },
            actionsToUndertake = new[] { new
            {
                actionTypeRuleActionId = 8, actionDescription = "Hold", isMultiChoice = true, isMultiChoiceDefault = true,
                inputPrompt = new { assessmentTypeRuleActionId = 8, ruleProviderActionInputPrompts = new[] { new { assessmentTypeRuleActionId = 8, inputName = "Days", inputType = 3 } } }
            } }
        } }
    };

    /// <summary>
    /// Gives ids and row versions for assessment 100 and each child, one warning, and evaluations
    /// for 100 and for 99, a different assessment.
    /// </summary>
    Task ReplyToUpsert() => Reply("POST", "Assessment/UpsertAssesment", Ok(new
    {
        assessmentId = 100, rowVersion = new byte[] { 9 }, rowVersionNumeric = 5, resultSetItemId = 6, suggestedResultSetItemId = 7, warnings = new[] { "late" },
        attributes = new[] { new { attributeId = 110, attributeTypeId = 11, rowVersion = new byte[] { 1 }, attributeKeyLookups = new[] { new { attributeKeyLookupId = 111, keyLookup = 3, rowVersion = new byte[] { 2 } } }, subAttributes = Array.Empty<object>() } },
        findings = new[] { new { findingId = 120, findingTypeId = 21, rowVersion = new byte[] { 3 }, findingValues = new[] { new { findingValueId = 121, textSelectCustomFindingItemId = 4 } } } },
        tests = new[] { new
        {
            testId = 130, testTypeId = 31, rowVersion = new byte[] { 4 }, deletedDateTime = NotDeleted,
            testItems = new[] { new { testItemId = 131, testTypeInputId = 41, index = 0, rowVersion = new byte[] { 5 } } },
            testOutputs = new[] { new { testItemOutputResultId = 132, testTypeOutputId = 51, rowVersion = new byte[] { 6 } } }
        } },
        rulesAssessorDisplayDataByAssessmentId = new[] { Evaluation(100), Evaluation(99) }
    }));

    [Fact]
    public async Task Sync_writes_the_server_ids_and_row_versions_back_into_the_assessment()
    {
        await ReplyToUpsert();
        var request = NewAssessment();

        var result = await Get<IAssessmentClient>().SyncAssessmentAsync(request);

        var assessment = request.Assessment;
        // The result reports server assessment id 100, suggested item 7 and the single warning.
        Assert.Equal((true, 100, 7, "late"), (result.Synced, result.AssessmentId, result.SuggestedResultSetItemId, Assert.Single(result.Warnings)));
        // Server ids and row versions land in the request's own models, not only in the result.
        Assert.Equal((100, 5L), (assessment.WebAssessmentId, assessment.RowVersionNumeric));
        // Row versions arrive as bytes and are kept as Base64 text, so the single byte 1 becomes
        // "AQ==".
        Assert.Equal((110, "AQ==", 111), (assessment.Attributes[0].WebAttributeId, assessment.Attributes[0].RowVersion, assessment.Attributes[0].LookupValues[0].WebAttributeKeyLookupId));
        Assert.Equal((120, 121), (assessment.Findings[0].WebFindingId, assessment.Findings[0].FindingValues[0].WebFindingValueId));
        var test = assessment.Tests[0];
        Assert.Equal((130, 131, 132), (test.WebId, test.Results.Single().WebId, test.Outputs.Single().WebId));
        // Only the evaluation for 99, whose id differs from the synced 100, is flagged as another
        // assessment's.
        Assert.Equal([false, true], result.RuleEvaluationsByAssessment.Select(e => e.IsOtherAssessment));
        var rule = result.RuleEvaluationsByAssessment[0].BrokenRules.Single();
        // The numeric limit 3 reads back as 3.0, and input type 3 maps to the Integer field type.
        Assert.Equal(("Bruising", 3.0, AssessmentResultActionInputField.InputTypeEnum.Integer), (rule.RuleName, rule.ValueThatBrokeLimit!.NumericValue, rule.ActionsToUndertake.Single().Prompt.InputFields.Single().InputType));
        var sent = await SentBody("Assessment/UpsertAssesment");
        // SyncIdentifier goes out as assessmentGuid, and the finding's ReportingValueAsString as
        // originalValueAsString.
        Assert.Equal(request.Assessment.SyncIdentifier, sent.GetProperty("assessmentGuid").GetGuid());
        Assert.Equal("2", sent.GetProperty("findings")[0].GetProperty("originalValueAsString").GetString());
    }

    [Fact]
    public async Task A_result_passed_back_sends_the_stored_result_set_item_and_its_rule_actions()
    {
        await ReplyToUpsert();
        var request = NewAssessment();
        // Storing the first sync's result on the request makes the second sync send back what the
        // first received.
        request.Result = await Get<IAssessmentClient>().SyncAssessmentAsync(request);

        await Get<IAssessmentClient>().SyncAssessmentAsync(request);

        var sent = await SentBody("Assessment/UpsertAssesment");
        Assert.Equal(6, sent.GetProperty("resultSetItemId").GetInt32());
        // The evaluation for 99 goes out with assessmentResultSetItemId 7, the id of its suggested
        // result, although it arrived carrying 6.
        var evaluation = sent.GetProperty("rulesAssessorDisplayDataByAssessmentId")[1];
        Assert.Equal((99, 7), (evaluation.GetProperty("assessmentId").GetInt32(), evaluation.GetProperty("assessmentResultSetItemId").GetInt32()));
        var prompt = evaluation.GetProperty("rulesAssessorDisplayData")[0].GetProperty("actionsToUndertake")[0].GetProperty("inputPrompt").GetProperty("ruleProviderActionInputPrompts")[0];
        // The Integer input type is sent back as its number 3.
        Assert.Equal(3, prompt.GetProperty("inputType").GetInt32());
    }

    [Fact]
    public async Task Delete_sends_each_evaluation_for_its_own_assessment_and_returns_the_new_ones()
    {
        await Reply("POST", "Assessment/DeleteAssesment", Ok(new { assessmentId = 100, rulesAssessorDisplayDataByAssessmentId = new[] { Evaluation(99) } }));

        var result = await Get<IAssessmentClient>().DeleteAssessmentAsync(new DeleteAssessmentRequest
        {
            WebAssessmentId = 100,
            RuleEvaluationsByAssessment = [new AssessmentResultRulesByAssessment { WebAssessmentId = 99 }]
        });

        Assert.Equal(100, result.WebAssessmentId);
        // The evaluation returned for 99 after deleting 100 is flagged as another assessment's.
        Assert.Equal((99, true), (result.RuleEvaluationsByAssessment.Single().WebAssessmentId, result.RuleEvaluationsByAssessment.Single().IsOtherAssessment));
        var sent = await SentBody("Assessment/DeleteAssesment");
        // The request carries the deleted id and the evaluation for 99 that it was given.
        Assert.Equal((100, 99), (sent.GetProperty("assessmentId").GetInt32(), sent.GetProperty("rulesAssessorDisplayDataByAssessmentId")[0].GetProperty("assessmentId").GetInt32()));
    }

    [Theory]
    [InlineData(true, "")]
    [InlineData(false, "Unknown recipient")]
    public async Task Email_is_sent_for_the_assessment_and_a_refusal_gives_the_server_errors(bool success, string message)
    {
        // This reply is a bare success flag with an error list, not wrapped by Ok.
        await Reply("POST", "Email/PostEmail", new { success, errors = success ? Array.Empty<string>() : new[] { message } });

        var result = await Get<IAssessmentClient>().SendEmail(new SendEmailRequest { AssessmentId = 100, RecipientTo = "qc@pack.house", EmailSubject = "Report" });

        // Success gives an empty message; a refusal's error text becomes the message.
        Assert.Equal((success, message), (result.Success, result.Message));
        var sent = await SentBody("Email/PostEmail");
        // The assessment id goes out under the key assessmentID.
        Assert.Equal((100, "qc@pack.house"), (sent.GetProperty("assessmentID").GetInt32(), sent.GetProperty("to").GetString()));
    }

    [Fact]
    public async Task Assessment_and_test_images_are_synced_and_deleted()
    {
        await Reply("POST", "AssessmentImage/UpsertAssesmentImage", new { success = true, id = 77, rowVersion = new byte[] { 1 }, rowVersionNumeric = 3 });
        await Reply("POST", "AssessmentImage/DeleteAssesmentImage", new { success = true });
        await Reply("POST", "TestImage/UpsertTestImage", new { success = true, id = 88, rowVersionNumeric = 4 });
        await Reply("POST", "TestImage/DeleteTestImage", new { success = true });
        var images = Get<IAssessmentImageClient>();
        var testImages = Get<ITestImageClient>();
        // Has both a web image id and a finding id; it is used for the sync and for the second
        // delete.
        var findingImage = new SyncAssessmentImageModel { WebAssessmentImageId = 70, WebAssessmentId = 100, WebFindingId = 120, Image = "aW1n", FileName = "a.jpg" };

        var synced = await images.SyncAssessmentImage(findingImage);
        // An image with no web image id reports a successful delete without a request, as the
        // single DeleteAssesmentImage request checked below confirms.
        var unsynced = await images.DeleteAssessmentImage(new SyncAssessmentImageModel { WebAssessmentId = 100 });
        var deleted = await images.DeleteAssessmentImage(findingImage);
        var test = await testImages.SyncTestImage(new SyncTestImageModel { WebTestId = 130, WebAssessmentId = 100, Image = "aW1n" });
        var testDeleted = await testImages.DeleteTestImage(new SyncTestImageModel { WebTestImageId = 88 });

        Assert.Equal((77, 3L), (synced.WebAssessmentImageId, synced.RowVersionNumeric));
        Assert.Equal((88, 4L), (test.WebTestImageId, test.RowVersionNumeric));
        Assert.True(unsynced.Success && deleted.Success && testDeleted.Success);
        // With a finding id set, the image id goes out as findingImageId on both upsert and
        // delete.
        Assert.Equal(70, (await SentBody("AssessmentImage/UpsertAssesmentImage")).GetProperty("findingImageId").GetInt32());
        Assert.Equal(70, (await SentBody("AssessmentImage/DeleteAssesmentImage")).GetProperty("findingImageId").GetInt32());
        Assert.Single((await Server.Requests()).Where(r => r.Path.EndsWith("DeleteAssesmentImage")));
        Assert.Equal(130, (await SentBody("TestImage/UpsertTestImage")).GetProperty("testId").GetInt32());

        // With a finding id of 0, the image id goes out as assessmentImageId instead.
        await images.DeleteAssessmentImage(new SyncAssessmentImageModel { WebAssessmentImageId = 71, WebFindingId = 0 });
        Assert.Equal(71, (await SentBody("AssessmentImage/DeleteAssesmentImage")).GetProperty("assessmentImageId").GetInt32());
    }

    [Fact]
    public async Task An_assessment_reference_is_created_with_the_server_id()
    {
        await Reply("POST", "AssessmentReference/UpsertAssessmentReference", Ok(new { assessmentReferenceId = 12, assessmentReferenceCode = "R-1" }));

        var result = await Get<IAssessmentReferenceClient>().CreateAssessmentReference(new CreateAssessmentReferenceModel { FacilityId = 1, Code = "R-1" });

        Assert.Equal((12, "careful"), (result.Id, Assert.Single(result.Warnings)));
        var sent = await SentBody("AssessmentReference/UpsertAssessmentReference");
        // A new reference is sent with id 0 alongside the given code and facility.
        Assert.Equal((0, "R-1", 1), (sent.GetProperty("assessmentReferenceId").GetInt32(), sent.GetProperty("assessmentReferenceCode").GetString(), sent.GetProperty("facilityId").GetInt32()));
    }

    [Fact]
    public async Task A_report_downloads_between_other_calls()
    {
        // Permissions are read once before the report and once after it, and the second read must
        // still return quality.
        await Reply("GET", "Auth/Permissions", new { uiPermissions = new[] { "quality" } });
        await Reply("GET", "AssessmentReport/GetAssessmentReport", Ok(new { assessmentId = 100, name = "A100.pdf", contentType = "application/pdf", content = "JVBE" }));
        var login = Get<ILoginService>();
        await login.GetPermissionsAsync();

        var report = await Get<IAssessmentReportClient>().GetReport(100);

        Assert.Equal(("A100.pdf", "application/pdf", "JVBE"), (report.Name, report.ContentType, report.Content));
        // The report's assessment id travels in the query string.
        Assert.Equal("?assessmentId=100", (await Sent("AssessmentReport/GetAssessmentReport")).Query);
        Assert.Equal(["quality"], await login.GetPermissionsAsync());
    }
}
