/*
 * Uploads a locally edited quality assessment to the platform API, writes the server's ids and row
 * versions back into the local model, and also deletes assessments and sends emails tied to an
 * assessment. SyncAssessmentAsync turns the local assessment into an upsert command, using
 * PopulateAttribute and PopulateTest for attributes and tests, and also sends event actions and
 * rule evaluations when a previous result is supplied. After the call it matches each returned
 * record to its local counterpart by type id or name and copies the server ids and row versions
 * onto the local objects in place. GetRuleEvaluations and GetBrokenRules turn the server's rule
 * display data into result models, and both sync and delete use them. Row versions are kept
 * locally as Base64 strings and travel to and from the server as byte arrays.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Extensions;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;
using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments;

/// <summary>
/// Implements IAssessmentClient on top of BaseQualityService, which provides the GetHttpClient and
/// SendAsync calls used by every public method here.
/// </summary>
internal class AssessmentClient : BaseQualityService, IAssessmentClient
{
    public AssessmentClient(IPlatformApiService apiService) : base(apiService)
    {
    }

    public async Task<AssessmentResultModel> SyncAssessmentAsync(SyncAssessmentRequest request)
    {
        // A new typed client is built on each call around the HTTP client from the base class.
        var client = new AssessmentApiClient(GetHttpClient());

        var command = new UpsertAssessmentApiCommand
        {
            AssessmentId = request.Assessment.WebAssessmentId,
            AssessmentGuid = request.Assessment.SyncIdentifier,
            SampleSize = request.Assessment.SampleSize,
            AssessmentDateTime = request.Assessment.AssessmentDateTime,
            AssessmentTypeId = request.Assessment.AssessmentTypeId,
            FacilityId = request.Assessment.FacilityId,
            QcPersonId = request.Assessment.QcPersonId,
            QcTraineePersonId = request.Assessment.QcTraineePersonId,
            ResultSetItemId = request.Result?.ResultSetItemId ?? request.Assessment.ResultSetItemId,
            AssessmentTypeRuleSetIds = request.Assessment.RuleSetIds,
            ParentAssessmentId = request.Assessment.ParentAssessmentId,
            DeletedDateTime = request.Assessment.DeletedDateTime,
            RowVersion = request.Assessment.RowVersion,
            RowVersionNumeric = request.Assessment.RowVersionNumeric,
        };

        // The collection is made non-null before any Add, because the command's initial value is
        // not set here.
        command.Attributes ??= [];
        foreach (var attribute in request.Assessment.Attributes)
        {
            var attributeCommand = PopulateAttribute(attribute);

            // Extra data fields are sent as nested sub-attribute commands built by the same
            // PopulateAttribute mapping; the nested list is created only when at least one field
            // exists, so an attribute without extra fields leaves it at its initial value.
            foreach (var extraDataField in attribute.ExtraDataFields)
            {
                attributeCommand.SubUpsertAttributeCommands ??= [];

                attributeCommand.SubUpsertAttributeCommands.Add(PopulateAttribute(extraDataField));
            }

            command.Attributes.Add(attributeCommand);
        }

        command.Findings ??= [];
        foreach (var finding in request.Assessment.Findings)
        {
            var upsertFindingCommand = new UpsertFindingApiCommand
            {
                FindingId = finding.WebFindingId,
                FindingTypeId = finding.FindingTypeId,
                AssessmentId = request.Assessment.WebAssessmentId,
                ValueText = finding.ValueText,
                TextSelectCustomFindingItemId = finding.TextSelectCustomFindingItemId,
                ValueTextSelect = finding.ValueTextSelect,
                ValueBoolean = finding.ValueBoolean,
                ValueNumeric = finding.ValueNumeric != null ? (decimal?)finding.ValueNumeric.Value : null,
                ValueDateTime = finding.ValueDateTime,
                ResultSetItemId = finding.ValueResultSetItemId,
                ReportingValueAsString = finding.ReportingValueAsString,
                DeletedDateTime = RadConstants.EmptyDateTime,
                RowVersion = finding.RowVersion.IsNotNullOrEmpty() ? Convert.FromBase64String(finding.RowVersion) : null,
                RowVersionNumeric = finding.RowVersionNumeric,
                FindingValues = [.. finding.FindingValues.Select(v => new UpsertFindingValueApiCommand
                {
                    FindingValueId = v.WebFindingValueId,
                    TextSelectCustomFindingItemId = v.TextSelectCustomFindingItemId,
                    ReportingValueAsString = v.ReportingValueAsString,
                    FindingId = finding.WebFindingId
                })],
                Images = [.. finding.Images.Select(i => new UpsertFindingImageApiCommand { Notes = i.Notes })]
            };

            // A WebFindingId of 0 marks a finding the server has not stored yet, so only new
            // findings send their current reporting value as the original value as well.
            if (finding.WebFindingId == 0)
            {
                upsertFindingCommand.OriginalValueAsString = finding.ReportingValueAsString;
            }

            command.Findings.Add(upsertFindingCommand);
        }

        // Event actions go out only when the caller passes a Result from an earlier rules run;
        // without one, EventActions is left untouched.
        if (request.Result != null)
        {
            command.EventActions ??= [];

            foreach (var localEventAction in request.Result.EventActions)
            {
                // A null DefaultValueBoolean is sent as false, while the user's ResponseBoolean is
                // passed through as it is.
                var inputModel = new AssessmentEventActionInputModel
                {
                    AssessmentTypeEventActionId = localEventAction.AssessmentTypeEventActionId,
                    ControlType = localEventAction.ControlType,
                    Label = localEventAction.Label,
                    Key = localEventAction.Key,
                    DefaultValueBoolean = localEventAction.DefaultValueBoolean ?? false,
                    ValueBoolean = localEventAction.ResponseBoolean
                };

                command.EventActions.Add(inputModel);
            }
        }

        command.Tests ??= [];

        foreach (var test in request.Assessment.Tests)
        {
            command.Tests.Add(PopulateTest(test));
        }

        // The rule evaluations from the earlier Result are sent back, so the server receives the
        // broken rules and any prompt input the user filled in along with the assessment.
        if (request.Result != null)
        {
            command.RulesAssessorDisplayDataByAssessmentId ??= [];

            foreach (var result in request.Result.RuleEvaluationsByAssessment)
            {
                // Every entry carries the overall SuggestedResultSetItemId of the Result, not a
                // per-assessment value. A rule with no ResultItem is sent with id 0, and each
                // InputType is mapped by enum name with Enum.Parse, which throws when
                // ParameterDataPromptInputType has no member of the same name. Each action's
                // Prompt is read without a null check, and GetBrokenRules always sets one.
                command.RulesAssessorDisplayDataByAssessmentId.Add(new RulesAssessorDisplayDataByAssessment
                {
                    AssessmentId = result.WebAssessmentId,
                    AssessmentResultSetItemId = request.Result.SuggestedResultSetItemId,
                    RulesAssessorDisplayData = result.BrokenRules.Select(r => new RulesAssessorDisplayData
                    {
                        ResultSetItemId = r.ResultItem?.Id ?? 0,
                        RuleName = r.RuleName,
                        ActionsToUndertake = r.ActionsToUndertake.Select(a => new RulesAssessorActionDisplayData
                        {
                            ActionTypeRuleActionId = a.ActionTypeRuleActionId.GetValueOrDefault(),
                            ActionDescription = a.Description,
                            Display = a.DisplayText,
                            Extra = a.ExtraDisplayText,
                            IsMultiChoice = a.IsMultiChoice,
                            IsMultiChoiceDefault = a.IsDefault,
                            InputPrompt = new RulesAssessorActionInputPrompt
                            {
                                AssessmentTypeRuleActionId = a.Prompt.AssessmentTypeRuleActionId,
                                RuleProviderActionInputPrompts = a.Prompt.InputFields.Select(f => new AssessmentTypeRuleProviderActionInputPrompt
                                {
                                    AssessmentTypeRuleActionId = f.AssessmentTypeRuleActionId,
                                    ProviderAction = f.ProviderAction,
                                    Lookup = f.Lookup,
                                    ParameterName = f.ParameterName,
                                    PromptMessage = f.PromptMessage,
                                    InputName = f.InputName,
                                    InputType = Enum.Parse<ParameterDataPromptInputType>(f.InputType.ToString()),
                                    DependsOnProperty = f.DependsOnProperty,
                                    IsOptional = f.IsOptional,
                                    ValueDateTime = f.ValueDateTime,
                                    ValidationError = f.ValidationError,
                                    IsValid = f.IsValid
                                }).ToList()
                            }
                        }).ToList()
                    }).ToList()
                });
            }
        }

        // The typed call is passed as a delegate, so SendAsync runs it itself instead of receiving
        // an already started task.
        var response = await SendAsync(() => client.UpsertAssesmentAsync(command));
        // There are two failure checks: ThrowIfError on the raw response first, then the parsed
        // body's Success flag, whose Errors are carried into a PlatformApiException.
        response.ThrowIfError();

        var r = response.GetResponse();
        if (!r.Success)
        {
            throw new PlatformApiException { Errors = r.Errors };
        }

        // Synced is true only when the server returned a positive AssessmentId. The id starts as
        // the request's local web id and is replaced with the server's id further down only in
        // that case.
        var assessmentResultModel = new AssessmentResultModel
        {
            Synced = r.Content.AssessmentId > 0,
            AssessmentId = request.Assessment.WebAssessmentId,
            SyncIdentifier = r.Content.AssessmentGuid,
            ResultSetItemId = r.Content.ResultSetItemId,
            Warnings = [.. r.Content.Warnings],
            SuggestedResultSetItemId = r.Content.SuggestedResultSetItemId,
        };

        assessmentResultModel.RuleEvaluationsByAssessment ??= [];

        // Rule evaluations are rebuilt from the response, with the server's assessment id treated
        // as the current one, so entries for any other id are flagged as IsOtherAssessment.
        assessmentResultModel.RuleEvaluationsByAssessment = GetRuleEvaluations(r.Content.AssessmentId, r.Content.RulesAssessorDisplayDataByAssessmentId);

        // Returned event actions replace nothing locally; they are added to the result model for
        // the caller to show.
        if (r.Content.EventActions != null)
        {
            foreach (var syncedEventAction in r.Content.EventActions)
            {
                var eventAction = new AssessmentEventAction
                {
                    AssessmentTypeEventActionId = syncedEventAction.AssessmentTypeEventActionId,
                    Key = syncedEventAction.Key,
                    ControlType = syncedEventAction.ControlType,
                    Label = syncedEventAction.Label,
                    DefaultValueBoolean = syncedEventAction.DefaultValueBoolean
                };

                // For a switch control, the response starts out as the server's default boolean.
                if (eventAction.ControlType == (int)AssessmentEventAction.ControlTypeEnum.Switch)
                {
                    eventAction.ResponseBoolean = syncedEventAction.DefaultValueBoolean;
                }

                assessmentResultModel.EventActions.Add(eventAction);
            }
        }

        // All write-back into the caller's assessment happens only after a positive server id. On
        // a failed sync the local object keeps its old ids and row versions, and Assessment on the
        // result is not set.
        if (r.Content.AssessmentId > 0)
        {
            assessmentResultModel.AssessmentId = r.Content.AssessmentId;

            var assessment = request.Assessment;

            // The request's assessment object is changed in place, so the caller's own instance
            // also carries the new web id and row versions.
            assessment.WebAssessmentId = r.Content.AssessmentId;
            assessment.RowVersion = r.Content.RowVersion;
            assessment.RowVersionNumeric = r.Content.RowVersionNumeric;
            // LastSyncDateTime is taken from the local clock in local time, not from the server.
            assessment.LastSyncDateTime = DateTime.Now;

            foreach (var attribute in assessment.Attributes)
            {
                // Attributes are matched by AttributeTypeId, taking the first returned match, so
                // two local attributes with the same type id both receive that one server record.
                var syncedAttribute = r.Content.Attributes.FirstOrDefault(a => a.AttributeTypeId == attribute.AttributeTypeId);
                if (syncedAttribute != null)
                {
                    attribute.WebAttributeId = syncedAttribute.AttributeId;
                    // The server's row version bytes are stored as Base64 so that
                    // PopulateAttribute can decode them on the next sync.
                    attribute.RowVersion = Convert.ToBase64String(syncedAttribute.RowVersion);
                    attribute.RowVersionNumeric = syncedAttribute.RowVersionNumeric;

                    foreach (var attributeLookupValue in attribute.LookupValues)
                    {
                        foreach (var keyLookup in syncedAttribute.AttributeKeyLookups)
                        {
                            // Lookup values are matched by lookup id, and the inner loop does not
                            // stop at a match, so if several returned key lookups share an id, the
                            // last one wins.
                            if (keyLookup.KeyLookup == attributeLookupValue.LookupId)
                            {
                                attributeLookupValue.WebAttributeKeyLookupId = keyLookup.AttributeKeyLookupId;
                                attributeLookupValue.RowVersion = Convert.ToBase64String(keyLookup.RowVersion);
                                attributeLookupValue.RowVersionNumeric = keyLookup.RowVersionNumeric;
                            }
                        }
                    }

                    foreach (var syncedExtraDataField in syncedAttribute.SubAttributes)
                    {
                        // Extra data fields are matched by name, since PopulateAttribute sent
                        // ExtraDataFieldName as SubAttributeDescription.
                        var extraDataField = attribute.ExtraDataFields.FirstOrDefault(a => a.ExtraDataFieldName == syncedExtraDataField.SubAttributeDescription);
                        if (extraDataField != null)
                        {
                            extraDataField.WebAttributeId = syncedExtraDataField.AttributeId;
                            extraDataField.RowVersion = Convert.ToBase64String(syncedExtraDataField.RowVersion);
                            extraDataField.RowVersionNumeric = syncedExtraDataField.RowVersionNumeric;
                        }
                    }
                }
            }

            foreach (var finding in assessment.Findings)
            {
                // Findings are matched by FindingTypeId, first match only, in the same way as
                // attributes.
                var syncedFinding = r.Content.Findings.FirstOrDefault(a => a.FindingTypeId == finding.FindingTypeId);
                if (syncedFinding != null)
                {
                    finding.WebFindingId = syncedFinding.FindingId;
                    finding.RowVersion = Convert.ToBase64String(syncedFinding.RowVersion);
                    finding.RowVersionNumeric = syncedFinding.RowVersionNumeric;

                    if (finding.FindingValues != null)
                    {
                        foreach (var findingValue in finding.FindingValues)
                        {
                            // Only finding values that have a TextSelectCustomFindingItemId can be
                            // matched, and only their web id is copied back; a value without that
                            // id, or a response without FindingValues, is left as it is.
                            if (findingValue.TextSelectCustomFindingItemId != null && syncedFinding.FindingValues != null)
                            {
                                var syncedFindingValue = syncedFinding.FindingValues
                                        .FirstOrDefault(a => a.TextSelectCustomFindingItemId == findingValue.TextSelectCustomFindingItemId);

                                if (syncedFindingValue != null)
                                {
                                    findingValue.WebFindingValueId = syncedFindingValue.FindingValueId;
                                }
                            }
                        }
                    }
                }
            }

            foreach (var test in assessment.Tests)
            {
                // Tests are matched by TestTypeId, and their items by the pair of Index and
                // TestTypeInputId; for example, a local result with Index 2 and input 7 only picks
                // up a returned item with both Index 2 and input 7.
                var syncedTest = r.Content.Tests.FirstOrDefault(t => t.TestTypeId == test.TestTypeId);

                if (syncedTest != null)
                {
                    test.WebId = syncedTest.TestId;
                    test.RowVersion = Convert.ToBase64String(syncedTest.RowVersion);
                    test.RowVersionNumeric = syncedTest.RowVersionNumeric;
                    // Deleted dates are copied back as well, so a test the server reports as
                    // deleted is marked that way locally.
                    test.DeletedDate = syncedTest.DeletedDateTime;

                    foreach (var testResult in test.Results)
                    {
                        var syncedTestItem = syncedTest.TestItems.Where(t => t.Index == testResult.Index && t.TestTypeInputId == testResult.TestTypeInputId).FirstOrDefault();
                        if (syncedTestItem != null)
                        {
                            testResult.WebId = syncedTestItem.TestItemId;
                            testResult.RowVersion = Convert.ToBase64String(syncedTestItem.RowVersion);
                            testResult.RowVersionNumeric = syncedTestItem.RowVersionNumeric;
                            testResult.DeletedDate = syncedTestItem.DeletedDateTime;
                        }
                    }

                    foreach (var testOutput in test.Outputs)
                    {
                        // Outputs are matched by TestTypeOutputId alone, because at most one
                        // output per output type is expected under a test.
                        var syncedTestOutput = syncedTest.TestOutputs.FirstOrDefault(t => t.TestTypeOutputId == testOutput.TestTypeOutputId);
                        if (syncedTestOutput != null)
                        {
                            testOutput.WebId = syncedTestOutput.TestItemOutputResultId;
                            testOutput.RowVersion = Convert.ToBase64String(syncedTestOutput.RowVersion);
                            testOutput.RowVersionNumeric = syncedTestOutput.RowVersionNumeric;
                            testOutput.DeletedDate = syncedTestOutput.DeletedDateTime;
                        }
                    }
                }
            }

            // The updated assessment is handed back only on a successful sync, so a null
            // Assessment on the result means nothing was written back.
            assessmentResultModel.Assessment = assessment;
        }

        return assessmentResultModel;
    }

    /// <summary>
    /// Turns the server's rule display data into result models, returning an empty list when the
    /// response has none. Entries whose AssessmentId differs from currentWebAssessmentId are
    /// flagged as IsOtherAssessment; for example, with a current id of 42, entries for 42 and 57
    /// give IsOtherAssessment false and true.
    /// </summary>
    private List<AssessmentResultRulesByAssessment> GetRuleEvaluations(
        int currentWebAssessmentId,
        IEnumerable<RulesAssessorDisplayDataByAssessment>? response)
    {
        if (response == null)
        {
            return [];
        }

        var list = new List<AssessmentResultRulesByAssessment>();

        foreach (var assessmentById in response)
        {
            list.Add(new AssessmentResultRulesByAssessment
            {
                WebAssessmentId = assessmentById.AssessmentId,
                SuggestedResult = new Q_ResultSetItem { Id = assessmentById.SuggestedResult?.ResultSetItemId ?? 0, RadColour = assessmentById.SuggestedResult?.Colour ?? string.Empty, Description = assessmentById.SuggestedResult?.ResultSetItemDescription ?? string.Empty },
                ResultSetItemId = assessmentById.AssessmentResultSetItemId,
                BrokenRules = GetBrokenRules(assessmentById),
                IsOtherAssessment = assessmentById.AssessmentId != currentWebAssessmentId
            });
        }

        return list;
    }

    /// <summary>
    /// Builds one result rule per broken rule, including both the limit value and the value that
    /// broke it, with numeric limits converted from decimal to double and null kept as null.
    /// </summary>
    private List<AssessmentResultRule> GetBrokenRules(RulesAssessorDisplayDataByAssessment rulesEngineResult)
    {
        var brokenRules = new List<AssessmentResultRule>();

        foreach (var brokenRule in rulesEngineResult.RulesAssessorDisplayData)
        {
            var brokenRuleModel = new AssessmentResultRule
            {
                RuleName = brokenRule.RuleName,
                ResultItem = new Q_ResultSetItem { Id = brokenRule.ResultSetItemId, Description = brokenRule.ResultSetItemDescription, RadColour = brokenRule.ColorDisplay, Rank = brokenRule.ResultRank },
                ValueOfBrokenLimit = new AssessmentResultRuleLimit
                {
                    BooleanValue = brokenRule.ValueOfBrokenLimit.BooleanValue,
                    NumericValue = brokenRule.ValueOfBrokenLimit.NumericValue != null ? (double)brokenRule.ValueOfBrokenLimit.NumericValue : null,
                    TextValue = brokenRule.ValueOfBrokenLimit.TextValue,
                    ResultSetItemIdValue = brokenRule.ValueOfBrokenLimit.ResultSetItemIdValue,
                    DisplayText = brokenRule.ValueOfBrokenLimitDisplay
                },
                ValueThatBrokeLimit = new AssessmentResultRuleLimit
                {
                    BooleanValue = brokenRule.ValueThatBrokeLimit.BooleanValue,
                    NumericValue = brokenRule.ValueThatBrokeLimit.NumericValue != null ? (double)brokenRule.ValueThatBrokeLimit.NumericValue : null,
                    TextValue = brokenRule.ValueThatBrokeLimit.TextValue,
                    ResultSetItemIdValue = brokenRule.ValueThatBrokeLimit.ResultSetItemIdValue,
                    DisplayText = brokenRule.ValueThatBrokeLimitDisplay
                },
                ActionsToUndertake = []
            };

            // Every action gets a non-null Prompt, so when these models are later sent back by
            // SyncAssessmentAsync or DeleteAssessmentAsync, the outgoing mapping can read a.Prompt
            // directly.
            foreach (var rulesAssessorActionDisplayData in brokenRule.ActionsToUndertake)
            {
                var resultAction = new AssessmentResultAction
                {
                    Description = rulesAssessorActionDisplayData.ActionDescription,
                    ActionTypeRuleActionId = rulesAssessorActionDisplayData.ActionTypeRuleActionId,
                    DisplayText = rulesAssessorActionDisplayData.Display,
                    ExtraDisplayText = rulesAssessorActionDisplayData.Extra,
                    IsMultiChoice = rulesAssessorActionDisplayData.IsMultiChoice,
                    IsDefault = rulesAssessorActionDisplayData.IsMultiChoiceDefault
                };

                if (rulesAssessorActionDisplayData.InputPrompt != null)
                {
                    resultAction.Prompt = new AssessmentResultActionPrompt
                    {
                        AssessmentTypeRuleActionId = rulesAssessorActionDisplayData.InputPrompt.AssessmentTypeRuleActionId,
                        InputFields = []
                    };

                    foreach (var ruleProviderActionInputPrompt in rulesAssessorActionDisplayData.InputPrompt.RuleProviderActionInputPrompts)
                    {
                        // Input types are mapped between the two enums by member name. TryParse
                        // drops any prompt field whose type name has no match in InputTypeEnum, so
                        // this direction never throws, unlike the Enum.Parse used when sending.
                        if (Enum.TryParse(ruleProviderActionInputPrompt.InputType.ToString(), out AssessmentResultActionInputField.InputTypeEnum inputTypeField))
                        {
                            resultAction.Prompt.InputFields.Add(new AssessmentResultActionInputField
                            {
                                AssessmentTypeRuleActionId = ruleProviderActionInputPrompt.AssessmentTypeRuleActionId,
                                ProviderAction = ruleProviderActionInputPrompt.ProviderAction,
                                Lookup = ruleProviderActionInputPrompt.Lookup,
                                ParameterName = ruleProviderActionInputPrompt.ParameterName,
                                PromptMessage = ruleProviderActionInputPrompt.PromptMessage,
                                InputName = ruleProviderActionInputPrompt.InputName,
                                InputType = inputTypeField,
                                DependsOnProperty = ruleProviderActionInputPrompt.DependsOnProperty,
                                IsOptional = ruleProviderActionInputPrompt.IsOptional,
                                ValueDateTime = ruleProviderActionInputPrompt.ValueDateTime,
                                ValidationError = ruleProviderActionInputPrompt.ValidationError,
                                IsValid = ruleProviderActionInputPrompt.IsValid
                            });
                        }
                    }
                }
                else
                {
                    // With no server prompt, an empty prompt object is attached so the non-null
                    // Prompt rule above still holds.
                    resultAction.Prompt = new AssessmentResultActionPrompt();
                }
                brokenRuleModel.ActionsToUndertake.Add(resultAction);
            }

            brokenRules.Add(brokenRuleModel);
        }

        return brokenRules;
    }

    /// <summary>
    /// Maps a local test, its input results and its outputs to an upsert command. Null dates become
    /// RadConstants.EmptyDateTime, and every RowVersion here is decoded without an empty check, so
    /// each must already hold valid Base64 such as a value written back by an earlier sync.
    /// </summary>
    private UpsertTestApiCommand PopulateTest(SyncAssessmentTestModel test)
    {
        var command = new UpsertTestApiCommand
        {
            TestId = test.WebId,
            TestTypeId = test.TestTypeId,
            TestDateTime = test.TestDateTime ?? RadConstants.EmptyDateTime,
            PersonId = test.PersonId,
            ResultSetItemId = test.ResultSetItemId,
            Notes = test.Notes,
            DeletedDateTime = test.DeletedDate ?? RadConstants.EmptyDateTime,
            RowVersion = Convert.FromBase64String(test.RowVersion),
            RowVersionNumeric = test.RowVersionNumeric
        };

        command.TestItems ??= [];

        foreach (var testResult in test.Results)
        {
            command.TestItems.Add(new UpsertTestItemApiCommand
            {
                TestId = test.WebId,
                TestItemId = testResult.WebId,
                TestTypeInputId = testResult.TestTypeInputId,
                Index = testResult.Index,
                Value = testResult.Value != null ? (decimal?)testResult.Value.Value : null,
                DeletedDateTime = testResult.DeletedDate ?? RadConstants.EmptyDateTime,
                RowVersion = Convert.FromBase64String(testResult.RowVersion),
                RowVersionNumeric = testResult.RowVersionNumeric
            });
        }

        command.TestItemOutputResults ??= [];

        foreach (var testOutput in test.Outputs)
        {
            command.TestItemOutputResults.Add(new UpsertTestItemOutputResultApiCommand
            {
                TestItemOutputResultId = testOutput.WebId,
                TestId = test.WebId,
                TestTypeOutputId = testOutput.TestTypeOutputId,
                Value = (decimal)testOutput.Value.GetValueOrDefault(),
                DeletedDateTime = testOutput.DeletedDate ?? RadConstants.EmptyDateTime,
                RowVersion = Convert.FromBase64String(testOutput.RowVersion),
                RowVersionNumeric = testOutput.RowVersionNumeric
            });
        }

        return command;
    }

    /// <summary>
    /// Serves both top-level attributes and their extra data fields, which share the same model
    /// type. An empty row version becomes null, and null lookup ids become 0 through
    /// GetValueOrDefault.
    /// </summary>
    private UpsertAttributeApiCommand PopulateAttribute(SyncAssessmentAttributeModel attribute)
    {
        return new UpsertAttributeApiCommand
        {
            AttributeId = attribute.WebAttributeId,
            AttributeTypeId = attribute.AttributeTypeId,
            AssessmentId = attribute.AssessmentId,
            ValueText = attribute.ValueText,
            ValueTextSelect = attribute.ValueTextSelect,
            ValueBoolean = attribute.ValueBoolean,
            ValueNumeric = attribute.ValueNumeric != null ? (decimal?)attribute.ValueNumeric.Value : null,
            ValueDateTime = attribute.ValueDateTime,
            KeyLookup = attribute.ValueLookupId,
            LookupAttributeCode = attribute.LookupCode,
            ParentAttributeId = attribute.ParentAttributeId,
            SubAttributeDescription = attribute.ExtraDataFieldName,
            ReportingValueAsString = attribute.ReportingValueAsString,
            OriginalValueAsString = attribute.OriginalValueAsString,
            DeletedDateTime = attribute.DeletedDateTime,
            RowVersion = attribute.RowVersion.IsNotNullOrEmpty() ? Convert.FromBase64String(attribute.RowVersion) : null,
            RowVersionNumeric = attribute.RowVersionNumeric,
            AttributeKeyLookups = [.. attribute.LookupValues.Select(l => new UpsertAttributeKeyLookupApiCommand
            {
                AttributeKeyLookupId = l.WebAttributeKeyLookupId.GetValueOrDefault(),
                KeyLookup = l.LookupId.GetValueOrDefault(),
                ReportingValueAsString = l.ReportingValueAsString,
                CreatedDateTime = l.CreatedDateTime,
                DeletedDateTime = l.DeletedDateTime,
                ValueTextSelect = l.ValueTextSelect
            })],
        };
    }

    /// <summary>
    /// Asks the server to delete an assessment, sending along any rule evaluations the caller
    /// holds, and returns the server's id together with the rule evaluations it recalculates.
    /// </summary>
    public async Task<DeleteAssessmentResult> DeleteAssessmentAsync(DeleteAssessmentRequest request)
    {
        var client = new AssessmentApiClient(GetHttpClient());

        var command = new DeleteAssessmentApiCommand
        {
            AssessmentId = request.WebAssessmentId,
        };


        if (request.RuleEvaluationsByAssessment != null)
        {
            foreach (var resultRulesByAssessment in request.RuleEvaluationsByAssessment)
            {
                // The list is created lazily inside the loop, so an empty but non-null collection
                // sends nothing and leaves the property at its initial value.
                command.RulesAssessorDisplayDataByAssessmentId ??= [];

                command.RulesAssessorDisplayDataByAssessmentId.Add(new RulesAssessorDisplayDataByAssessment
                {
                    AssessmentId = resultRulesByAssessment.WebAssessmentId,
                    AssessmentResultSetItemId = 0,
                    RulesAssessorDisplayData = resultRulesByAssessment.BrokenRules.Select(r => new RulesAssessorDisplayData
                    {
                        ResultSetItemId = r.ResultItem?.Id ?? 0,
                        RuleName = r.RuleName,
                        ActionsToUndertake = r.ActionsToUndertake.Select(a => new RulesAssessorActionDisplayData
                        {
                            ActionTypeRuleActionId = a.ActionTypeRuleActionId.GetValueOrDefault(),
                            ActionDescription = a.Description,
                            Display = a.DisplayText,
                            Extra = a.ExtraDisplayText,
                            IsMultiChoice = a.IsMultiChoice,
                            IsMultiChoiceDefault = a.IsDefault,
                            InputPrompt = new RulesAssessorActionInputPrompt
                            {
                                AssessmentTypeRuleActionId = a.Prompt.AssessmentTypeRuleActionId,
                                RuleProviderActionInputPrompts = a.Prompt.InputFields.Select(f => new AssessmentTypeRuleProviderActionInputPrompt
                                {
                                    AssessmentTypeRuleActionId = f.AssessmentTypeRuleActionId,
                                    ProviderAction = f.ProviderAction,
                                    Lookup = f.Lookup,
                                    ParameterName = f.ParameterName,
                                    PromptMessage = f.PromptMessage,
                                    InputName = f.InputName,
                                    InputType = Enum.Parse<ParameterDataPromptInputType>(f.InputType.ToString()),
                                    DependsOnProperty = f.DependsOnProperty,
                                    IsOptional = f.IsOptional,
                                    ValueDateTime = f.ValueDateTime,
                                    ValidationError = f.ValidationError,
                                    IsValid = f.IsValid
                                }).ToList()
                            }
                        }).ToList()
                    }).ToList()
                });
            }
        }
        else
        {
            // With no evaluations supplied, the property is set explicitly to null instead of an
            // empty list.
            command.RulesAssessorDisplayDataByAssessmentId = null;
        }

        var response = await SendAsync(() => client.DeleteAssesmentAsync(command));
        response.ThrowIfError();

        var r = response.GetResponse();
        if (!r.Success)
        {
            throw new PlatformApiException { Errors = r.Errors };
        }

        var result = new DeleteAssessmentResult();

        result.RuleEvaluationsByAssessment ??= [];
        result.WebAssessmentId = r.Content.AssessmentId;
        // Rule evaluations are built with the request's own id as the current assessment, unlike
        // sync, which uses the id the server returns.
        result.RuleEvaluationsByAssessment = GetRuleEvaluations(request.WebAssessmentId, r.Content.RulesAssessorDisplayDataByAssessmentId);

        return result;
    }

    /// <summary>
    /// Sends an email linked to an assessment and reports the outcome in the result instead of
    /// throwing. API errors are joined one per line, with a generic message when Errors is null,
    /// and any other exception passes on its Message.
    /// </summary>
    public async Task<SendEmailResult> SendEmail(SendEmailRequest request)
    {
        try
        {
            var client = new EmailApiClient(GetHttpClient());

            var response = await SendAsync(() => client.PostEmailAsync(new UpsertEmailMessageApiCommand
            {
                To = request.RecipientTo,
                Cc = request.RecipientCC,
                Subject = request.EmailSubject,
                Body = request.EmailBody,
                AssessmentID = request.AssessmentId
            }));

            response.ThrowIfError();

            var r = response.GetResponse();
            if (!r.Success)
            {
                throw new PlatformApiException { Errors = r.Errors };
            }

            // Success comes with an empty message, so callers can show Message only when Success
            // is false.
            return new SendEmailResult { Success = true, Message = String.Empty };
        }
        catch (PlatformApiException e)
        {
            return new SendEmailResult { Success = false, Message = e.Errors != null ? string.Join(Environment.NewLine, e.Errors) : "Error sending email" };
        }
        catch (Exception e)
        {
            return new SendEmailResult { Success = false, Message = e.Message };
        }
    }
}
