/*
 * Pulls quality master data from the platform API and maps each response into the app's own Q_
 * models or API models. Each public method builds a fresh generated client over the base class's
 * GetHttpClient, makes one call, turns an unsuccessful result into a PlatformApiException carrying
 * the server's errors, and projects the content. Row versions arrive as bytes and are usually
 * stored as Base64 strings. GetProviderData and GetEnquiryData build nested record and field
 * trees, using the recursive GetProviderDataProperty and the post-filtering GetMatchingModel. Most
 * methods throw on failure, but GetFacilities reports failure inside its RadResult.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Client;
using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Services.Extensions;
using PelroTro.Platform.ApiClient.Services.Quality.Models;
using PelroTro.Platform.Models.DataModels.Quality;
using PelroTro.Services.Quality;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace PelroTro.Platform.ApiClient.Services.Quality.Masterdata
{
    /// <summary>
    /// HTTP access and the SendAsync wrapper used by some methods come from BaseQualityService,
    /// which receives the platform API service through the constructor. The class holds no per-call
    /// state, so its methods are independent of each other and can be called in any order.
    /// </summary>
    internal class QualityMasterdataService : BaseQualityService, IQualityMasterdataService
    {
        /// <summary>
        /// Read only by GetEnquiryData, which logs a warning when filters sharing a key disagree.
        /// </summary>
        readonly ILogger<QualityMasterdataService> Logger;

        /// <summary>
        /// GetProviderData treats any record deleted date earlier than this cutoff as not deleted.
        /// Because this is an expression-bodied property, the literal is parsed again on every
        /// read, and the result has DateTimeKind.Unspecified.
        /// </summary>
        public static DateTime MinDateTime => DateTime.Parse("2000-01-01");

        /// <summary>
        /// The API service is passed straight to the base class, and the logger is only stored.
        /// Neither argument is checked for null here.
        /// </summary>
        public QualityMasterdataService(ILogger<QualityMasterdataService> logger, IPlatformApiService apiService) : base(apiService)
        {
            Logger = logger;
        }

        /// <summary>
        /// The projection is returned as a lazy Select, not a list. Mapping therefore runs each
        /// time the caller enumerates the result, and each pass creates new Q_AssessmentTypeGroup
        /// objects. Changes made to items from one pass are not seen in the next, so a caller that
        /// edits or re-reads the groups should call ToList first.
        /// </summary>
        public async Task<IEnumerable<Q_AssessmentTypeGroup>> GetAssessmentTypeGroups(long rowVersion)
        {
            IEnumerable<Q_AssessmentTypeGroup> res = Array.Empty<Q_AssessmentTypeGroup>();

            try
            {
                // rowVersion is passed to the client unchanged, together with the fixed true flag.
                // Which rows come back for a given row version is decided by the server.
                var api = await new AssessmentTypeGroupsApiClient(GetHttpClient()).GetAssessmentTypeGroupsByUserAsync(rowVersion, true);
                // A response that reports failure is turned into a PlatformApiException holding
                // the server's Errors. Callers can then catch one exception type for failures the
                // API reports, while transport errors from the client still propagate as they are.
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                // Convert.ToBase64String throws ArgumentNullException on a null byte array, and
                // because the Select is lazy, that error appears when the caller enumerates, not
                // inside this method. A missing RowVersionNumeric becomes 0 here.
                res = api.Content.Select(item => new Q_AssessmentTypeGroup
                {
                    Id = item.AssessmentTypeGroupId,
                    Description = item.Description,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    Icon = item.Icon,
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // try block does not change what the caller sees.
                throw;
            }

            return res;
        }

        /// <summary>
        /// This method differs from GetAssessmentTypeGroups in two ways. It calls
        /// CheckInternetAccess before the request, and it materialises the mapping with ToList, so
        /// mapping errors surface inside this call rather than during later enumeration.
        /// </summary>
        public async Task<IEnumerable<Q_AssessmentType>> GetAssessmentTypes(long rowVersion)
        {
            // This base-class check runs before any client or request is created, so whatever it
            // does when there is no connectivity happens before any network call.
            CheckInternetAccess();

            var api = await new AssessmentTypesApiClient(GetHttpClient()).GetAssessmentTypeByUserAsync(rowVersion, true);
            if (!api.Success)
                throw new PlatformApiException
                {
                    Errors = api.Errors
                };

            // Facilities is wrapped in commas on both sides. For example, ids 3 and 17 become
            // ",3,17,", so a search for ",7," matches only the whole id 7. An empty list gives
            // ",,". A missing SeasonId and a missing RowVersionNumeric both become -1, unlike the
            // 0 used by most other methods here. The email fields are read through
            // item.EmailSettings, so a null EmailSettings would throw NullReferenceException
            // during mapping.
            return api.Content.Select(item => new Q_AssessmentType
            {
                Id = item.AssessmentTypeId,
                    AssessmentTypeGroupId = item.AssessmentTypeGroupId,
                    Description = item.Description,
                    Facilities = $",{string.Join(",", item.Facilities)},",
                    SeasonId = item.SeasonId ?? -1,
                    Active = item.Active,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    QCFieldName = item.QcFieldName,
                    TraineeFieldName = item.TraineeFieldName,
                    ResultSetId = item.ResultSetId,
                    Icon = item.Icon,
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric ?? -1,
                    ParentAssessmentTypeId = item.ParentAssessmentTypeId,
                    Version = item.Version,
                    VersionStartDateTime = item.VersionStartDateTime,
                    VersionEndDateTime = item.VersionEndDateTime,
                    MajorVersion = item.MajorVersion,
                    AttributeTypeId = item.EmailSettings.AttributeTypeId,
                    AttributeTypeDescription = item.EmailSettings.AttributeTypeDescription,
                    AttributeSubTypeDescription = item.EmailSettings.AttributeSubTypeDescription,
                    Subject = item.EmailSettings.Subject,
                    ToEmailAddress = item.EmailSettings.ToEmailAddress,
                    CCEmailAddress = item.EmailSettings.CcEmailAddress,
                    Body = item.EmailSettings.Body,
                    UseSystemEmail = item.EmailSettings.UseSystemEmail,
                    UserCanOverrideAssessmentResult = item.UserCanOverrideAssessmentResult
                }).ToList();
        }

        /// <summary>
        /// Unlike most methods in this class, this one does not let exceptions escape. Any failure,
        /// including one raised by ThrowIfError, is caught and reported through the returned
        /// RadResult with Success set to false.
        /// </summary>
        public async Task<RadResult<List<FacilityAPIModel>>> GetFacilities(bool isFilterByUser)
        {
            // The same result instance is returned on every path. The early return and the catch
            // block leave Response as the constructor set it.
            RadResult<List<FacilityAPIModel>> result = new RadResult<List<FacilityAPIModel>>();
            // The client is created before the try block, so an exception thrown while
            // constructing it or getting the HTTP client is not caught here and reaches the
            // caller.
            FacilitiesApiClient client = new FacilitiesApiClient(GetHttpClient());

            try
            {
                // SendAsync from the base class wraps the client call. ThrowIfError raises any
                // error the wrapper recorded, and because it runs inside the try, that error
                // becomes a failed RadResult, not a thrown exception.
                var api = await SendAsync(() => client.GetFacilitiesByUserAsync(isFilterByUser));
                api.ThrowIfError();

                // A missing response or missing content returns the result untouched. No failure
                // is recorded in that case.
                var apiResult = api.GetResponse();
                if (apiResult == null || apiResult.Content == null)
                    return result;

                List<FacilityAPIModel> facilities = new List<FacilityAPIModel>();

                foreach (var item in apiResult.Content)
                {
                    // RowVersion and DeletedDateTime are copied as the API supplied them, with no
                    // Base64 or ToRadDate conversion, so FacilityAPIModel keeps the raw API
                    // shapes. A missing RowVersionNumeric becomes 0.
                    FacilityAPIModel facility = new FacilityAPIModel
                    {
                        FacilityId = item.FacilityId,
                        Code = item.Code,
                        Description = item.Description,
                        DeletedDateTime = item.DeletedDateTime,
                        RowVersion = item.RowVersion,
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                    };

                    if (item.CurrentSeason != null)
                    {
                        // The API's SeasonName is stored in SeasonCode, both here and for the
                        // seasons list below.
                        facility.CurrentSeason = new SeasonAPIModel
                        {
                            SeasonId = item.CurrentSeason.SeasonId,
                            SeasonCode = item.CurrentSeason.SeasonName
                        };
                    }
                    else
                    {
                        facility.CurrentSeason = null;
                    }

                    // When the API sends no seasons, facility.Seasons is left exactly as the
                    // FacilityAPIModel constructor set it.
                    if (item.Seasons != null)
                    {
                        foreach (var season in item.Seasons)
                        {
                            facility.Seasons.Add(new SeasonAPIModel() { SeasonId = season.SeasonId, SeasonCode = season.SeasonName });
                        }
                    }

                    facilities.Add(facility);
                }

                // Response is assigned only after every facility has been mapped. If an exception
                // occurs partway through, Response stays unset and none of the facilities mapped
                // before it are returned.
                result.Response = facilities;
            }
            catch (Exception ex)
            {
                // Only the exception message is kept. The exception type and stack trace are not
                // passed on to the caller.
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Flattens the server's separate per-data-type lists into one list of Q_AttributeType.
        /// Each entry sets the common fields plus the fields specific to its own kind, and leaves
        /// the other kinds' fields at their defaults. The result is built eagerly, so mapping
        /// errors surface inside this call.
        /// </summary>
        public async Task<IEnumerable<Q_AttributeType>> GetAttributeTypes(long rowVersion)
        {
            CheckInternetAccess();

            // This response is not checked for Success. A failed response with null Content
            // produces an empty list instead of an exception.
            var api = await new AttributeTypesApiClient(GetHttpClient()).GetAttributeTypesByUserAsync(rowVersion, true);

            List<Q_AttributeType> results = new List<Q_AttributeType>();

            if (api.Content != null)
            {
                // The Count checks require each typed list to be non-null whenever Content is
                // present. Accessing Count on a null list would throw NullReferenceException.
                if (api.Content.BooleanAttributeTypeModels.Count > 0)
                {
                    // Row versions here go through the AsString extension, not
                    // Convert.ToBase64String. A missing RowVersionNumeric becomes -1.
                    results.AddRange(api.Content.BooleanAttributeTypeModels.Select(item => new Q_AttributeType
                    {
                        Id = item.AttributeTypeId,
                        Description = item.Description,
                        AttributeTypeDataTypeId = item.AttributeTypeDataTypeId,
                        DataType = item.DataType,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        AffirmativeValue = item.AffirmativeValue,
                        NegativeValue = item.NegativeValue,
                        DefaultToAffirmative = item.DefaultToAffirmative
                    }));
                }

                if (api.Content.DateTimeAttributeTypeModels.Count > 0)
                {
                    // For date/time attribute types, only DateOnly, TimeOnly and DefaultToEmpty
                    // are set beyond the shared fields.
                    results.AddRange(api.Content.DateTimeAttributeTypeModels.Select(item => new Q_AttributeType
                    {
                        Id = item.AttributeTypeId,
                        Description = item.Description,
                        AttributeTypeDataTypeId = item.AttributeTypeDataTypeId,
                        DataType = item.DataType,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        DateOnly = item.DateOnly,
                        TimeOnly = item.TimeOnly,
                        DefaultToEmpty = item.DefaultToEmpty
                    }));
                }

                if (api.Content.LookupAttributeTypeModels.Count > 0)
                {
                    // For lookup attribute types, the provider name, the lookup reference and the
                    // multi-select flag are copied as they are.
                    results.AddRange(api.Content.LookupAttributeTypeModels.Select(item => new Q_AttributeType
                    {
                        Id = item.AttributeTypeId,
                        Description = item.Description,
                        AttributeTypeDataTypeId = item.AttributeTypeDataTypeId,
                        DataType = item.DataType,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        SystemProvider = item.SystemProvider,
                        AttributeTypeLookup = item.AttributeTypeLookup,
                        IsMultiSelect = item.IsMultiSelect
                    }));
                }

                if (api.Content.NumericAttributeTypeModels.Count > 0)
                {
                    // For numeric attribute types, MinValue, MaxValue and DecimalPlaces are
                    // carried over without conversion.
                    results.AddRange(api.Content.NumericAttributeTypeModels.Select(item => new Q_AttributeType
                    {
                        Id = item.AttributeTypeId,
                        Description = item.Description,
                        AttributeTypeDataTypeId = item.AttributeTypeDataTypeId,
                        DataType = item.DataType,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        MinValue = item.MinValue,
                        MaxValue = item.MaxValue,
                        DecimalPlaces = item.DecimalPlaces
                    }));
                }

                if (api.Content.TextAttributeTypeModels.Count > 0)
                {
                    // For text attribute types, the character limits and the memo flag are copied.
                    results.AddRange(api.Content.TextAttributeTypeModels.Select(item => new Q_AttributeType
                    {
                        Id = item.AttributeTypeId,
                        Description = item.Description,
                        AttributeTypeDataTypeId = item.AttributeTypeDataTypeId,
                        DataType = item.DataType,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        MinCharacters = item.MinCharacters,
                        MaxCharacters = item.MaxCharacters,
                        MemoField = item.MemoField
                    }));
                }

                if (api.Content.TextSelectAttributeTypeModels.Count > 0)
                {
                    // The options are joined with commas and no surrounding commas. For example,
                    // ["Small", "Large"] becomes "Small,Large". Any comma inside an option cannot
                    // be told apart from a separator.
                    results.AddRange(api.Content.TextSelectAttributeTypeModels.Select(item => new Q_AttributeType
                    {
                        Id = item.AttributeTypeId,
                        Description = item.Description,
                        AttributeTypeDataTypeId = item.AttributeTypeDataTypeId,
                        DataType = item.DataType,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        Options = string.Join(",", item.Options),
                        IsMultiSelect = item.IsMultiSelect
                    }));
                }
            }

            // The list is ordered by kind: boolean, date/time, lookup, numeric, text, then
            // text-select. Within each kind, the server's order is kept.
            return results;
        }

        /// <summary>
        /// Flattens the typed finding-type lists the same way GetAttributeTypes does, but this
        /// method checks Success and does not call CheckInternetAccess. It has no Count guards: an
        /// empty list adds nothing, while a null list makes Select throw ArgumentNullException.
        /// </summary>
        public async Task<IEnumerable<Q_FindingType>> GetFindingTypes(long rowVersion)
        {
            try
            {
                var api = await new FindingTypesApiClient(GetHttpClient()).GetFindingTypesByUserAsync(rowVersion, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                List<Q_FindingType> results = new List<Q_FindingType>();
                if (api.Content != null)
                {
                    // Boolean finding types carry their own affirmative and negative labels, plus
                    // which one is the default.
                    results.AddRange(api.Content.BooleanFindingTypeModels.Select(item => new Q_FindingType
                    {
                        Id = item.FindingTypeId,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        Description = item.Description,
                        Caption = item.Caption,
                        DataType = item.DataType,
                        AffirmativeValue = item.AffirmativeValue,
                        NegativeValue = item.NegativeValue,
                        DefaultToAffirmative = item.DefaultToAffirmative
                    }));

                    // For date/time finding types, the same three date/time flags as the attribute
                    // types are copied.
                    results.AddRange(api.Content.DateTimeFindingTypeModels.Select(item => new Q_FindingType
                    {
                        Id = item.FindingTypeId,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        Description = item.Description,
                        Caption = item.Caption,
                        DataType = item.DataType,
                        TimeOnly = item.TimeOnly,
                        DateOnly = item.DateOnly,
                        DefaultToEmpty = item.DefaultToEmpty
                    }));

                    // MinValue and MaxValue are cast to double?, so a missing bound stays null
                    // instead of becoming zero.
                    results.AddRange(api.Content.NumericFindingTypeModels.Select(item => new Q_FindingType
                    {
                        Id = item.FindingTypeId,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        Description = item.Description,
                        Caption = item.Caption,
                        DataType = item.DataType,
                        MinValue = (double?)item.MinValue,
                        MaxValue = (double?)item.MaxValue,
                        DecimalPlaces = item.DecimalPlaces
                    }));

                    // Result-set finding types keep both the ResultSetId and the ResultSet object
                    // as the server sent them.
                    results.AddRange(api.Content.ResultSetFindingTypeModels.Select(item => new Q_FindingType
                    {
                        Id = item.FindingTypeId,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        Description = item.Description,
                        Caption = item.Caption,
                        DataType = item.DataType,
                        ResultSetId = item.ResultSetId,
                        ResultSet = item.ResultSet
                    }));

                    // Text finding types carry the memo flag and the character limits.
                    results.AddRange(api.Content.TextFindingTypeModels.Select(item => new Q_FindingType
                    {
                        Id = item.FindingTypeId,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        Description = item.Description,
                        Caption = item.Caption,
                        DataType = item.DataType,
                        MemoField = item.MemoField,
                        MaxCharacters = item.MaxCharacters,
                        MinCharacters = item.MinCharacters
                    }));

                    // As with the attribute types, the options are flattened into one
                    // comma-separated string with no surrounding commas.
                    results.AddRange(api.Content.TextSelectFindingTypeModels.Select(item => new Q_FindingType
                    {
                        Id = item.FindingTypeId,
                        DeletedDate = item.DeletedDateTime.ToRadDate(),
                        RowVersion = item.RowVersion.AsString(),
                        RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(-1),
                        Description = item.Description,
                        Caption = item.Caption,
                        DataType = item.DataType,
                        Options = string.Join(",", item.Options),
                        IsMultiSelect = item.IsMultiSelect
                    }));
                }

                // The returned order follows the AddRange calls: boolean, date/time, numeric,
                // result set, text, then text-select.
                return results;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Groups of finding types within an assessment type, with their display order. The result
        /// is a lazy Select, so mapping and any Base64 error happen when the caller enumerates.
        /// </summary>
        public async Task<IEnumerable<Q_AssessmentTypeFindingTypeGroup>> GetAssessmentTypeFindingTypeGroup(long rowVersion)
        {
            IEnumerable<Q_AssessmentTypeFindingTypeGroup> res = Array.Empty<Q_AssessmentTypeFindingTypeGroup>();

            try
            {
                // null is passed as the client's first argument, followed by the row version and
                // the fixed true flag.
                var api = await new AssessmentTypeFindingTypeGroupsApiClient(GetHttpClient()).GetFindingTypeGroupsByUserAsync(null, rowVersion, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                res = api.Content.Select(item => new Q_AssessmentTypeFindingTypeGroup
                {
                    Id = item.AssessmentTypeFindingTypeGroupId,
                    AssessmentTypeId = item.AssessmentTypeId,
                    Description = item.Description,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    DisplayOrder = item.DisplayOrder,
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return res;
        }

        /// <summary>
        /// Link rows that place finding types in assessment-type finding-type groups, carrying
        /// per-link flags such as required, photo required and calculation. The result is returned
        /// lazily, like the other simple mappers.
        /// </summary>
        public async Task<IEnumerable<Q_AssessmentTypeFindingTypeGroupToFindingType>> GetAssessmentTypeFindingTypeGroupToFindingType(long rowVersion)
        {
            IEnumerable<Q_AssessmentTypeFindingTypeGroupToFindingType> res = Array.Empty<Q_AssessmentTypeFindingTypeGroupToFindingType>();

            try
            {
                // As with the group call, null is passed as the first argument ahead of rowVersion
                // and true.
                var api = await new FindingTypeToAssessmentTypeFindingTypeGroupsApiClient(GetHttpClient()).GetFindingTypeToAssessmentTypeFindingTypeGroupsAsync(null, rowVersion, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                res = api.Content.Select(item => new Q_AssessmentTypeFindingTypeGroupToFindingType
                {
                    Id = item.FindingTypeToAssessmentTypeFindingTypeGroupId,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    DisplayOrder = item.DisplayOrder,
                    FindingTypeId = item.FindingTypeId,
                    AssessmentTypeFindingTypeGroupId = item.AssessmentTypeFindingTypeGroupId,
                    AssessmentTypeId = item.AssessmentTypeId,
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    ExcludeFromSummary = item.ExcludeFromSummary,
                    Required = item.Required,
                    PhotoRequired = item.PhotoRequired,
                    CalculatedField = item.CalculatedField,
                    Calculation = item.Calculation
                });
            }
            catch (Exception)
            {
                throw;
            }

            return res;
        }

        /// <summary>
        /// This client call takes only rowVersion, without the true flag most other calls pass. A
        /// missing RowVersionNumeric maps to 0.
        /// </summary>
        public async Task<IEnumerable<Q_TestType>> GetTestTypes(long rowVersion)
        {
            IEnumerable<Q_TestType> result = Array.Empty<Q_TestType>();

            try
            {
                var api = await new TestTypesApiClient(GetHttpClient()).GetTestTypesAsync(rowVersion);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                result = api.Content.Select(item => new Q_TestType
                {
                    Id = item.TestTypeId,
                    Code = item.Code,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    RangeValidationTableId = item.RangeValidationTableId

                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Inputs belong to test types through TestTypeId and are ordered by SortOrder. Min, max
        /// and decimal places are copied as they are.
        /// </summary>
        public async Task<IEnumerable<Q_TestTypeInput>> GetTestTypeInputs(long rowVersion)
        {
            IEnumerable<Q_TestTypeInput> result = Array.Empty<Q_TestTypeInput>();

            try
            {
                var api = await new TestTypeInputsApiClient(GetHttpClient()).GetTestTypeInputsAsync(rowVersion);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                result = api.Content.Select(item => new Q_TestTypeInput
                {
                    Id = item.TestTypeInputId,
                    Code = item.Code,
                    TestTypeId = item.TestTypeId,
                    SortOrder = item.SortOrder,
                    MinValue = item.MinValue,
                    MaxValue = item.MaxValue,
                    DecimalPlaces = item.DecimalPlaces,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Outputs link to their test type and to a calculation function id. The calculation itself
        /// is not resolved here.
        /// </summary>
        public async Task<IEnumerable<Q_TestTypeOutput>> GetTestTypeOutputs(long rowVersion)
        {
            IEnumerable<Q_TestTypeOutput> result = Array.Empty<Q_TestTypeOutput>();

            try
            {
                var api = await new TestTypeOutputsApiClient(GetHttpClient()).GetTestTypeOutputsAsync(rowVersion);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                result = api.Content.Select(item => new Q_TestTypeOutput
                {
                    Id = item.TestTypeOutputId,
                    Code = item.Code,
                    TestTypeId = item.TestTypeId,
                    SortOrder = item.SortOrder,
                    DecimalPlaces = item.DecimalPlaces,
                    CalculationFunctionId = item.CalculationFunctionId,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Many-to-many rows joining test-type outputs to the inputs they depend on. Only the ids
        /// and row-version data are mapped.
        /// </summary>
        public async Task<IEnumerable<Q_TestTypeOutputToTestTypeInput>> GetTestTypeOutputsToTestTypeInputs(long rowVersion)
        {
            IEnumerable<Q_TestTypeOutputToTestTypeInput> result = Array.Empty<Q_TestTypeOutputToTestTypeInput>();

            try
            {
                var api = await new TestTypeOutputToTestTypeInputsApiClient(GetHttpClient()).GetTestTypeOutputToTestTypeInputsAsync(rowVersion);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                result = api.Content.Select(item => new Q_TestTypeOutputToTestTypeInput
                {
                    Id = item.TestTypeOutputToTestTypeInputId,
                    TestTypeOutputId = item.TestTypeOutputId,
                    TestTypeInputId = item.TestTypeInputId,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Links test types to assessment types with required and photo flags. The server's
        /// TestTypeToAssessmentTypeId becomes Id.
        /// </summary>
        public async Task<IEnumerable<Q_AssessmentTypeToTestType>> GetAssessmentTypeToTestTypes(long rowVersion)
        {
            IEnumerable<Q_AssessmentTypeToTestType> result = Array.Empty<Q_AssessmentTypeToTestType>();

            try
            {
                var api = await new TestTypeToAssessmentTypesApiClient(GetHttpClient()).GetTestTypeToAssessmentTypesAsync(rowVersion);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                result = api.Content.Select(item => new Q_AssessmentTypeToTestType
                {
                    Id = item.TestTypeToAssessmentTypeId,
                    TestTypeId = item.TestTypeId,
                    AssessmentTypeId = item.AssessmentTypeId,
                    TestRequired = item.TestRequired,
                    ResultSetRequired = item.ResultSetRequired,
                    SortOrder = item.SortOrder,
                    PhotoRequired = item.PhotoRequired,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Quality-control people with certification, PIN and facility membership. The result is a
        /// lazy Select, like the other simple mappers.
        /// </summary>
        public async Task<IEnumerable<Q_PeopleQualityControl>> GetPeopleQualityControl(long rowVersion)
        {
            IEnumerable<Q_PeopleQualityControl> people = Array.Empty<Q_PeopleQualityControl>();

            try
            {
                var api = await new PeopleQualityControlApiClient(GetHttpClient()).GetPersonQualityControlDetailsAsync(rowVersion);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                // FacilityIDs uses the same comma-wrapped form as Facilities in
                // GetAssessmentTypes, for example ids 4 and 9 become ",4,9,". An empty id list,
                // however, gives "" here, not ",,". Certified maps to IsCertified and PersonId
                // maps to Id.
                people = api.Content.Select(item => new Q_PeopleQualityControl
                {
                    Id = item.PersonId,
                    FirstName = item.FirstName,
                    LastName = item.LastName,
                    ZapId = item.ZapId,
                    IsCertified = item.Certified,
                    Pin = item.Pin,
                    IsActive = item.IsActive,
                    FacilityIDs = item.FacilityIds.Count > 0 ? $",{string.Join(",", item.FacilityIds)}," : "",
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return people;
        }

        /// <summary>
        /// Result sets are returned lazily with only id, description and the deletion and
        /// row-version data.
        /// </summary>
        public async Task<IEnumerable<Q_ResultSet>> GetResultSets(long rowVersion)
        {
            IEnumerable<Q_ResultSet> result = Array.Empty<Q_ResultSet>();

            try
            {
                var api = await new ResultSetsApiClient(GetHttpClient()).GetResultSetsAsync(rowVersion, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                result = api.Content.Select(item => new Q_ResultSet
                {
                    Id = item.ResultSetId,
                    Description = item.Description,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// The items of each result set, carrying Rank and RadColour. They link to their set
        /// through ResultSetId.
        /// </summary>
        public async Task<IEnumerable<Q_ResultSetItem>> GetResultSetItems(long rowVersion)
        {
            IEnumerable<Q_ResultSetItem> result = Array.Empty<Q_ResultSetItem>();

            try
            {
                var api = await new ResultSetItemsApiClient(GetHttpClient()).GetResultSetItemsAsync(rowVersion, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                result = api.Content.Select(item => new Q_ResultSetItem
                {
                    Id = item.ResultSetItemId,
                    ResultSetId = item.ResultSetId,
                    Description = item.Description,
                    Rank = item.Rank,
                    RadColour = item.RadColour,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Builds each enquiry attribute type with a single flat Fields list. Each field is tagged
        /// with the group it came from, so callers filter on FieldType instead of reading three
        /// separate collections.
        /// </summary>
        [Obsolete("This method is obsolete, use GetEnquiryAttributeTypes instead")]
        public async Task<IEnumerable<EnquiryAttributeTypeAPIModel>> GetEnquiryAttributeTypesDONOTUSE(long rowVersion)
        {
            IEnumerable<EnquiryAttributeTypeAPIModel> result = Array.Empty<EnquiryAttributeTypeAPIModel>();

            try
            {
                var api = await new EnquiryAttributeTypesApiClient(GetHttpClient()).GetEnquiryAttributeTypesAsync(rowVersion, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                List<EnquiryAttributeTypeAPIModel> results = new List<EnquiryAttributeTypeAPIModel>();

                foreach (var item in api.Content)
                {
                    // A new list is made for each attribute type, so fields never leak between
                    // models.
                    List<EnquiryAttributeTypeFieldAPIModel> fields = new();
                    EnquiryAttributeTypeAPIModel model = new()
                    {
                        AttributeTypeId = item.AttributeTypeId,
                        Description = item.Description
                    };

                    // Search fields come first and are the only ones whose IsExplicit is copied.
                    // Result and lookup fields leave it at its default.
                    fields.AddRange(item.SearchFields.Select(s => new EnquiryAttributeTypeFieldAPIModel
                    {
                        Id = s.Id,
                        DisplayName = s.DisplayName,
                        DisplayType = s.DisplayType,
                        IsExplicit = s.IsExplicit,
                        FieldType = EnquiryTypeFieldTypeEnum.SearchField
                    }));

                    fields.AddRange(item.ResultsFields.Select(s => new EnquiryAttributeTypeFieldAPIModel
                    {
                        Id = s.Id,
                        DisplayName = s.DisplayName,
                        DisplayType = s.DisplayType,
                        FieldType = EnquiryTypeFieldTypeEnum.ResultField
                    }));

                    // The server's FilteredFields are tagged as LookupField.
                    fields.AddRange(item.FilteredFields.Select(s => new EnquiryAttributeTypeFieldAPIModel
                    {
                        Id = s.Id,
                        DisplayName = s.DisplayName,
                        DisplayType = s.DisplayType,
                        FieldType = EnquiryTypeFieldTypeEnum.LookupField
                    }));

                    // The fields end up ordered as search, then result, then lookup, and within
                    // each group they keep the server's order.
                    model.Fields = fields.AsEnumerable();
                    results.Add(model);
                }

                result = results.AsEnumerable();
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Maps the links between assessment types and attribute types, including parent links, key
        /// and lookup flags, and defaults. The server's SubData value is stored in
        /// SubDataValueFieldName.
        /// </summary>
        public async Task<IEnumerable<Q_AssessmentTypeToAttributeType>> GetAssessmentTypeToAttributeTypes(long rowVersion)
        {
            IEnumerable<Q_AssessmentTypeToAttributeType> result = Array.Empty<Q_AssessmentTypeToAttributeType>();

            try
            {
                // null is passed as the middle argument, between rowVersion and the true flag.
                var api = await new AssessmentTypeAttributeTypesApiClient(GetHttpClient()).GetAssesmentTypeAttributeTypesByUserAsync(rowVersion, null, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                result = api.Content.Select(item => new Q_AssessmentTypeToAttributeType
                {
                    Id = item.AttributeTypeToAssessmentTypeId,
                    ParentAttributeTypeToAssessmentTypeId = item.ParentAttributeTypeToAssessmentTypeId,
                    AssessmentTypeId = item.AssessmentTypeId,
                    AttributeTypeId = item.AttributeTypeId,
                    DisplayOrder = item.DisplayOrder,
                    KeyField = item.KeyField,
                    Lookup = item.Lookup,
                    MobileAssessmentCard = item.MobileAssessmentCard,
                    Required = item.Required,
                    AttributeRequiredOptionDescription = item.AttributeRequiredOptionDescription,
                    Description = item.Description,
                    SubDataDescription = item.SubDataDescription,
                    SubDataValueFieldName = item.SubData,
                    ReadOnly = item.ReadOnly,
                    DefaultLookupValue = item.DefaultLookupValue,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Retrieves provider data for one attribute type as a tree: one model per provider entry,
        /// records under it, fields under each record, and nested properties under each field. When
        /// there is no data, it returns an empty array.
        /// </summary>
        public async Task<IEnumerable<ProviderDataAPIModel>> GetProviderData(int attributeTypeId, long? rowVersion = null, bool isEnquiry = false, bool filterByUser = false, Dictionary<string, string> filters = null)
        {
            try
            {
                ICollection<ProviderDataModel> providerData = new List<ProviderDataModel>();
                List<ProviderDataAPIModel> results = new List<ProviderDataAPIModel>();
                ProviderDataApiClient client = new ProviderDataApiClient(GetHttpClient());
                // Either the enquiry flag or any non-null filters dictionary, even an empty one,
                // selects the search endpoint. Otherwise the plain attribute-type endpoint is
                // used.
                if (isEnquiry || filters != null)
                {
                    // The search request always sets FilterForUser to true, whatever value
                    // filterByUser has. filterByUser only affects the other branch.
                    var api = await client.AttributeTypeSearchAsync(new ProviderRequest
                    {
                        AttributeTypeId = attributeTypeId,
                        RowVersion = rowVersion,
                        FilterForUser = true,
                        SearchParams = filters
                    });

                    if (!api.Success)
                        throw new PlatformApiException
                        {
                            Errors = api.Errors
                        };

                    // Both branches assign providerData only after a successful response. A failed
                    // response throws before anything is read.
                    providerData = api.Content;
                }
                else
                {
                    var api = await client.AttributeTypeAsync(attributeTypeId, rowVersion, filterByUser);
                    if (!api.Success)
                        throw new PlatformApiException
                        {
                            Errors = api.Errors
                        };

                    providerData = api.Content;
                }

                // If the provider data is non-empty but every item lacks records, the method
                // returns an empty list, not the empty array from the else branch.
                if (providerData != null && providerData.Count > 0)
                {
                    foreach (var item in providerData)
                    {
                        // Items with a null record collection are skipped entirely and add no
                        // model.
                        if (item.ProviderDataRecords != null)
                        {
                            // A missing FacilityId becomes 0 and a missing SeasonId becomes -1,
                            // matching the defaults GetMatchingModel uses.
                            ProviderDataAPIModel model = new()
                            {
                                DisplayType = item.DisplayType,
                                FacilityId = item.FacilityId.GetValueOrDefault(),
                                SeasonId = item.SeasonId.GetValueOrDefault(-1),
                                ProviderDataType = item.Type,
                                ProviderDataRecords = new List<ProviderDataRecordAPIModel>()
                            };

                            foreach (var record in item.ProviderDataRecords)
                            {
                                // RowVersion and RowVersionNumeric are copied without conversion.
                                // A null deleted date becomes RadConstants.EmptyDateTime.
                                ProviderDataRecordAPIModel dataRecord = new ProviderDataRecordAPIModel()
                                {
                                    DeletedDateTime = record.DeletedDateTime ?? RadConstants.EmptyDateTime,
                                    RowVersionNumeric = record.RowVersionNumeric,
                                    RowVersion = record.RowVersion,
                                    DataFields = new List<ProviderDataFieldAPIModel>()
                                };

                                // Any earlier date is also treated as not deleted. For example, a
                                // DateTime.MinValue sent by the server is replaced with
                                // RadConstants.EmptyDateTime, so all placeholder dates end up as
                                // that one constant.
                                if (dataRecord.DeletedDateTime < MinDateTime)
                                    dataRecord.DeletedDateTime = RadConstants.EmptyDateTime;

                                // Fields are copied in server order. CustomFieldData has no null
                                // check here, so it must be present on every record that is read.
                                foreach (var field in record.CustomFieldData)
                                {
                                    ProviderDataFieldAPIModel dataField = new ProviderDataFieldAPIModel()
                                    {
                                        IsId = field.IsId,
                                        Name = field.Name,
                                        Value = field.Value,
                                        Type = field.Type,
                                        Properties = new List<ProviderDataCustomPropertyAPIModel>()
                                    };

                                    // The helper returns a fresh list, so each field gets its own
                                    // copy of the nested property tree.
                                    dataField.Properties.AddRange(GetProviderDataProperty(field.Properties));
                                    dataRecord.DataFields.Add(dataField);
                                }

                                model.ProviderDataRecords.Add(dataRecord);
                            }

                            results.Add(model);
                        }
                    }

                    return results.AsEnumerable();
                }
                else
                    return Array.Empty<ProviderDataAPIModel>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Recursively converts a field's custom properties into API models. Each property's child
        /// properties are converted by calling this same method, so the output mirrors the input
        /// tree depth-first, in the original order.
        /// </summary>
        private List<ProviderDataCustomPropertyAPIModel> GetProviderDataProperty(ICollection<ICustomFieldData> properties)
        {
            try
            {
                List<ProviderDataCustomPropertyAPIModel> results = new List<ProviderDataCustomPropertyAPIModel>();

                // A null or empty collection ends the recursion and yields an empty, non-null
                // list. Callers can therefore AddRange the result without checking it.
                if (properties != null && properties.Count > 0)
                {
                    foreach (var item in properties)
                    {
                        ProviderDataCustomPropertyAPIModel dataProperty = new ProviderDataCustomPropertyAPIModel()
                        {
                            IsId = item.IsId,
                            Name = item.Name,
                            DisplayName = item.DisplayName,
                            DisplayType = item.DisplayType,
                            Value = item.Value,
                            Type = item.Type,
                            IsCollectionType = item.IsCollectionType,
                            Properties = new List<ProviderDataCustomPropertyAPIModel>()
                        };

                        // Exclude is set only when the source has exclusion settings. Otherwise it
                        // is left at the model's default.
                        if (item.Exclude != null)
                            dataProperty.Exclude = new ProviderDataExcludeAPIModel
                            {
                                ExcludeFromEnquiry = item.Exclude.ExcludeFromEnquiry,
                                ExcludeFromLookupFilter = item.Exclude.ExcludeFromLookupFilter
                            };

                        // The recursion depth equals the nesting depth of the source properties.
                        // There is no cycle check, so the input must be a tree.
                        dataProperty.Properties.AddRange(GetProviderDataProperty(item.Properties));
                        results.Add(dataProperty);
                    }

                    return results;
                }
                else
                    return results;
            }
            catch (SwaggerException ex)
            {
                // A Swagger 401 is surfaced as UnauthorizedAccessException. Any other Swagger
                // error is rethrown as a plain Exception carrying only its message.
                if (ex.StatusCode == 401)
                    throw new UnauthorizedAccessException();

                throw new Exception(ex.Message);
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Action categories, optionally restricted to one assessment type. A null assessmentTypeId
        /// is passed through to the client as null.
        /// </summary>
        public async Task<IEnumerable<Q_AssessmentTypeActionCategory>> GetAssessmentTypeActionCategorys(int? assessmentTypeId, long rowVersion)
        {
            IEnumerable<Q_AssessmentTypeActionCategory> result = Array.Empty<Q_AssessmentTypeActionCategory>();

            try
            {
                var api = await new AssessmentTypeActionCategoriesApiClient(GetHttpClient()).GetAssessmentTypeActionCategoriesAsync(assessmentTypeId, rowVersion, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                // The Description comes from the server's AssessmentTypeActionCategoryDescription
                // field.
                result = api.Content.Select(item => new Q_AssessmentTypeActionCategory
                {
                    Id = item.AssessmentTypeActionCategoryId,
                    AssessmentTypeId = item.AssessmentTypeId,
                    Description = item.AssessmentTypeActionCategoryDescription,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Rule sets per assessment type, each with its excluded attribute and finding types and
        /// its attribute values. The outer Select is lazy, while each nested collection is built
        /// with ToList when its rule set is mapped.
        /// </summary>
        public async Task<IEnumerable<Q_RuleSet>> GetRuleSets(long rowVersion)
        {
            IEnumerable<Q_RuleSet> result = Array.Empty<Q_RuleSet>();

            try
            {
                var api = await new AssessmentTypeRuleSetsApiClient(GetHttpClient()).GetAssessmentTypeRuleSetsAsync(rowVersion, true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                // A missing DefaultSampleSize becomes 0, and ValueNumeric is cast to double? so
                // that missing values stay null. The three nested collections must be non-null,
                // because Select throws on a null source.
                result = api.Content.Select(item => new Q_RuleSet
                {
                    Id = item.AssessmentTypeRuleSetId,
                    AssessmentTypeId = item.AssessmentTypeId,
                    Description = item.Description,
                    DefaultSampleSize = item.DefaultSampleSize.GetValueOrDefault(),
                    RequiredSampleSize = item.RequiredSampleSize,
                    ValidateAssessmentDateTime = item.ValidateAssessmentDateTime,
                    IsPhyto = item.IsPhyto,
                    ShowCustomPhytoQuantityOnAssessment = item.ShowCustomPhytoQuantityOnAssessment,
                    QualifiedQcRequired = item.QualifiedQcRequired,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    ExcludedAttributeTypes = item.AssessmentTypeRuleSetExcludedAttributeTypes.Select(x => new Q_AssessmentTypeRuleSetExcludedAttributeType()
                    {
                        AssessmentTypeRuleSetId = x.AssessmentTypeRuleSetId,
                        AttributeTypeId = x.AttributeTypeId
                    }).ToList(),
                    ExcludedFindingTypes = item.AssessmentTypeRuleSetExcludedFindingTypes.Select(x => new Q_AssessmentTypeRuleSetExcludedFindingType()
                    {
                        AssessmentTypeRuleSetId = x.AssessmentTypeRuleSetId,
                        FindingTypeId = x.FindingTypeId
                    }).ToList(),
                    Attributes = item.AssessmentTypeRuleSetAttributes.Select(x => new Q_AssessmentTypeRuleSetAttribute()
                    {
                        Id = x.AssessmentTypeRuleSetAttributeId,
                        AssessmentTypeRuleSetId = x.AssessmentTypeRuleSetId,
                        AttributeTypeToAssessmentTypeId = x.AttributeTypeToAssessmentTypeId,
                        AttributeTypeId = x.AttributeTypeId,
                        AssessmentTypeId = x.AssessmentTypeId,
                        ValueBoolean = x.ValueBoolean,
                        ValueNumeric = (double?)x.ValueNumeric,
                        ValueText = x.ValueText,
                        ValueTextSelect = x.ValueTextSelect,
                        KeyLookup = x.KeyLookup
                    }).ToList(),
                    CorrectiveActionRuleSet = item.CorrectiveActionRuleSet
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Runs an enquiry search for one attribute type. It cleans up the filters into search
        /// parameters, adds facility and season when given, skips provider entries that are errors
        /// or mismatches, and turns each record that passes the post-filters into an
        /// EnquirySearchResultModel.
        /// </summary>
        public async Task<List<EnquirySearchResultModel>> GetEnquiryData(int attributeTypeId, string attributeName, int facilityId, int seasonId, PelroTro.Platform.Models.DataModels.Quality.Q_LookupAttributeType metaData, IEnumerable<ProviderDataFilter> filters)
        {
            List<EnquirySearchResultModel> result = new List<EnquirySearchResultModel>();
            try
            {
                // Empty filters are dropped before anything else. IsEmpty decides what counts as
                // empty, so those filters are neither sent nor checked for duplicates.
                List<ProviderDataFilter> activeFilters = filters.Where(f => !f.IsEmpty()).ToList();

                // Groups the non-empty filters by Key using the default case-sensitive string
                // comparison, and keeps only the keys that appear more than once.
                IEnumerable<IGrouping<string, ProviderDataFilter>>? duplicateFiltersGroup = filters.Where(f => !f.IsEmpty()).GroupBy(f => f.Key).Where(g => g.Count() > 1);
                foreach (var duplicateFilters in duplicateFiltersGroup)
                {
                    // Values are compared as strings against the first filter of each group. For
                    // example, two "grower" filters with values 12 and 15 conflict, but two with
                    // value 12 do not.
                    if (duplicateFilters.Skip(1).Any(f => f.Value?.ToString() != duplicateFilters.First().Value?.ToString()))
                    {
                        Logger.LogWarning($"Duplicate filters detected when refreshing enquiry ({attributeName}:{attributeTypeId}). Current filters: {string.Join(", ", activeFilters)}");
                        // When values conflict, every filter with that key is removed, so the
                        // search runs without that key. The warning is logged once per conflicting
                        // key, and it lists the filters still active at that point.
                        activeFilters.RemoveAll(f => f.Key == duplicateFilters.Key);
                    }
                }

                // Duplicates that agree are reduced to their first entry. A null value is sent as
                // an empty string, for example a filter with Key "lot" and a null Value becomes
                // "lot" = "".
                var searchParams = activeFilters.DistinctBy(f => f.Key).ToDictionary(f => f.Key, f => f.Value?.ToString() ?? string.Empty);

                ProviderDataApiClient client = new ProviderDataApiClient(GetHttpClient());

                // RowVersion is set to null and FilterForUser is always set to true for this
                // search.
                var request = new ProviderRequest
                {
                    AttributeTypeId = attributeTypeId,
                    RowVersion = null,
                    FilterForUser = true,
                    SearchParams = searchParams
                };

                // The facility and season ids are added only when they are positive and no filter
                // already supplied that exact key. A filter named with different casing, such as
                // "FacilityId", does not block the add.
                if (facilityId > 0 && !request.SearchParams.ContainsKey("facilityId"))
                    request.SearchParams.Add("facilityId", facilityId.ToString());

                if (seasonId > 0 && !request.SearchParams.ContainsKey("seasonId"))
                    request.SearchParams.Add("seasonId", seasonId.ToString());

                var api = await client.AttributeTypeSearchAsync(request);

                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                // The content is enumerated without a null check, so a successful response must
                // carry a non-null collection.
                foreach (var item in api.Content)
                {
                    // Provider entries whose message reports a missing data provider or an HTTP
                    // status error are skipped, not thrown. The messages are upper-cased first, so
                    // the matching ignores case.
                    if (!string.IsNullOrWhiteSpace(item.Message) && item.Message.ToUpper().Contains("NO DATAPROVIDER WITH PROVIDER"))
                        continue;

                    if (!string.IsNullOrWhiteSpace(item.Message) && item.Message.ToUpper().Contains("THE HTTP STATUS CODE"))
                        continue;

                    // skiped if there is any mismatch, serverside filtering not working properly
                    if (facilityId > 0 && item.FacilityId != null && item.FacilityId != facilityId)
                        continue;

                    // skiped if there is any mismatch, serverside filtering not working properly
                    if (seasonId > 0 && item.SeasonId != null && item.SeasonId != seasonId)
                        continue;

                    // Entries with no records contribute nothing. Each record is checked on its
                    // own, so one provider entry can produce several results.
                    if (item.ProviderDataRecords != null && item.ProviderDataRecords.Count > 0)
                    {
                        foreach (var record in item.ProviderDataRecords)
                        {
                            // The original filters are passed here, not activeFilters. A key
                            // dropped from the request because of a conflict is therefore still
                            // applied when post-filtering records.
                            EnquirySearchResultModel? matchingModel = GetMatchingModel(attributeTypeId, attributeName, metaData, item, record, filters);
                            if (matchingModel != null)
                                result.Add(matchingModel);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Builds the result model for one record, or returns null when any post-filter rejects one
        /// of its fields. Id fields set the record id, the field named by metaData.CodeFieldName
        /// sets the code, and every non-id field is added to Fields.
        /// </summary>
        private static EnquirySearchResultModel? GetMatchingModel(int attributeTypeId, string attributeName, Q_LookupAttributeType metaData, ProviderDataModel item, ProviderDataRecord record, IEnumerable<ProviderDataFilter> filters)
        {
            EnquirySearchResultModel model = new EnquirySearchResultModel
            {
                FacilityId = item.FacilityId.GetValueOrDefault(),
                SeasonId = item.SeasonId.GetValueOrDefault(-1),
                AttributeTypeId = attributeTypeId,
                Fields = new List<Q_ProviderDataRecordField>()
            };

            // The loop runs whenever CustomFieldData is non-null. An empty collection yields a
            // model with no fields and no record id.
            if (record.CustomFieldData != null || record.CustomFieldData?.Count > 0)
            {
                foreach (var field in record.CustomFieldData)
                {
                    bool fieldValid = true;
                    // A filter applies only when it is a post-filter, is non-empty, and its key
                    // matches the field name ignoring case. A blank field value is never rejected.
                    // The value comparison is exact and case-sensitive, for example filter "Gala"
                    // rejects field value "Fuji" and also "gala".
                    foreach (var filter in filters)
                    {
                        if (filter.PostFilter && !filter.IsEmpty() && filter.Key.ToLower() == field.Name.ToLower() && !string.IsNullOrWhiteSpace(field.Value))
                        {
                            if (filter.Value?.ToString() != field.Value)
                                fieldValid = false;
                        }
                    }

                    // A single failing field discards the whole record, even if earlier fields
                    // were already copied into the model.
                    if (!fieldValid)
                        return null;

                    if (field.IsId)
                    {
                        // int.Parse throws FormatException or OverflowException if an id field
                        // holds a non-integer or an out-of-range value, and that error propagates
                        // out of GetEnquiryData. Id fields are not added to Fields.
                        model.ProviderRecordId = int.Parse(field.Value);
                        model.ProviderRecordIdFieldName = field.Name;
                    }
                    else
                    {
                        // For the code field, Code receives the field's name, not its value. The
                        // value goes into Value and the caller's attribute name into CodeDisplay.
                        if (metaData.CodeFieldName == field.Name)
                        {
                            model.Code = field.Name;
                            model.Value = field.Value;
                            model.CodeDisplay = attributeName;
                        }

                        // Blank or whitespace values are normalised to an empty string, so Fields
                        // never holds a null value.
                        model.Fields.Add(new Q_ProviderDataRecordField
                        {
                            Name = field.Name,
                            Value = string.IsNullOrWhiteSpace(field.Value) ? string.Empty : field.Value,
                            Type = field.Type
                        });
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Metadata describing each lookup attribute type's provider entity, its key fields, its
        /// display columns, its barcode processing and its properties. It is fetched without a row
        /// version.
        /// </summary>
        public async Task<List<Q_LookupAttributeType>> GetLookupAttributeTypes()
        {
            List<Q_LookupAttributeType> results = new List<Q_LookupAttributeType>();

            try
            {
                var api = await new ProviderFieldMetaDataApiClient(GetHttpClient()).GetProviderFieldMetaDataAsync(provideHeader: true);
                if (!api.Success)
                    throw new PlatformApiException
                    {
                        Errors = api.Errors
                    };

                foreach (var item in api.Content)
                {
                    // DescriptionFieldNames becomes "" when it is missing or empty, and otherwise
                    // a comma-joined string such as "Name,Region". Missing barcode options default
                    // to 0 and an empty regex.
                    Q_LookupAttributeType lookupAttribute = new Q_LookupAttributeType
                    {
                        AttributeTypeId = item.AttributeTypeId,
                        CodeFieldName = item.CodeFieldName,
                        EntityName = item.EntityName,
                        PrimaryKeyName = item.PrimaryKeyName,
                        DependsOnAttributeTypeId = item.DependsOnAttributeTypeId,
                        PreloadDataMessage = item.PreloadDataMessage,
                        DescriptionFieldNames = item.DescriptionFieldNames == null || item.DescriptionFieldNames.Count() == 0 ? string.Empty : string.Join(',', item.DescriptionFieldNames),
                        IsEnquiry = item.IsEnquiry,
                        LookupColumns = item.LookupMultiColumnNames.ToList(),
                        ExcludeFromFiltering = item.ExcludeFromFiltering,
                        BarcodeProcessorMethodId = item.BarcodeProcessorOptions?.BarcodeProcessorMethodId ?? 0,
                        BarcodeProcessorRegex = item.BarcodeProcessorOptions?.Regex ?? string.Empty,
                        IsProviderLookupFieldAction = item.IsProviderLookupFieldAction
                    };

                    // Each property's AttributeTypeId is taken from its parent item. The API
                    // property's Type is stored as DisplayType.
                    foreach (var p in item.Properties)
                    {
                        lookupAttribute.Properties.Add(new Q_LookupAttributeTypeProperty
                        {
                            AttributeTypeId = item.AttributeTypeId,
                            Name = p.Name,
                            DisplayName = p.DisplayName,
                            DisplayType = p.Type,
                            IsExplicit = p.IsExplicit,
                            IsId = p.IsId,
                            FieldType = p.FieldType
                        }
                        );
                    }

                    results.Add(lookupAttribute);
                }
            }
            catch (Exception)
            {
                throw;
            }

            return results;
        }

        /// <summary>
        /// Builds range validation tables three levels deep: tables, their items, and the attribute
        /// values of each item. The whole tree is materialised eagerly.
        /// </summary>
        public async Task<List<Q_RangeValidationTable>> GetRangeValidationTables(long rowVersion)
        {
            // The client call passes only the true flag.
            var api = await new RangeValidationTablesApiClient(GetHttpClient()).ListAsync(true);
            if (!api.Success)
                throw new PlatformApiException
                {
                    Errors = api.Errors
                };

            List<Q_RangeValidationTable> results = new();
            foreach (var item in api.Content)
            {
                // A missing RowVersionNumeric becomes 0 at each of the three levels. Each Base64
                // conversion requires a non-null byte array.
                Q_RangeValidationTable range = new Q_RangeValidationTable
                {
                    Id = item.RangeValidationTableId,
                    Description = item.Description,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    Items = new List<Q_RangeValidationTableItem>()
                };
                foreach (var rangeItem in item.Items)
                {
                    // The start and end of each range are converted to double with explicit casts.
                    Q_RangeValidationTableItem q_RangeValidationTableItem = new Q_RangeValidationTableItem
                    {
                        Id = rangeItem.RangeValidationTableItemId,
                        RangeValidationTableId = rangeItem.RangeValidationTableId,
                        RangeStartValue = (double)rangeItem.RangeStartValue,
                        RangeEndValue = (double)rangeItem.RangeEndValue,
                        DeletedDate = rangeItem.DeletedDateTime.ToRadDate(),
                        RowVersion = Convert.ToBase64String(rangeItem.RowVersion),
                        RowVersionNumeric = rangeItem.RowVersionNumeric.GetValueOrDefault(),
                        Attributes = new List<Q_RangeValidationTableItemAttribute>()
                    };
                    foreach (var attributeItem in rangeItem.Attributes)
                    {
                        // ValueNumeric is cast with a non-nullable double cast, unlike the double?
                        // casts used in GetRuleSets and GetFindingTypes.
                        Q_RangeValidationTableItemAttribute q_RangeValidationTableItemAttribute = new Q_RangeValidationTableItemAttribute
                        {
                            Id = attributeItem.RangeValidationTableItemAttributeId,
                            RangeValidationTableItemId = attributeItem.RangeValidationTableItemId,
                            AttributeTypeId = attributeItem.AttributeTypeId,
                            KeyLookup = attributeItem.KeyLookup,
                            ValueText = attributeItem.ValueText,
                            ValueNumeric = (double)attributeItem.ValueNumeric,
                            ValueBool = attributeItem.ValueBool,
                            DeletedDate = attributeItem.DeletedDateTime.ToRadDate(),
                            RowVersion = Convert.ToBase64String(attributeItem.RowVersion),
                            RowVersionNumeric = attributeItem.RowVersionNumeric.GetValueOrDefault()
                        };
                        q_RangeValidationTableItem.Attributes.Add(q_RangeValidationTableItemAttribute);
                    }
                    range.Items.Add(q_RangeValidationTableItem);
                }
                results.Add(range);
            }

            return results;
        }

        /// <summary>
        /// Custom items offered for text-select finding types, linked through FindingTypeId. The
        /// list is built eagerly.
        /// </summary>
        public async Task<List<Q_TextSelectCustomFindingItem>> GetTextSelectCustomFindingItems(long rowVersion)
        {
            List<Q_TextSelectCustomFindingItem> result = new();

            try
            {
                TextSelectCustomFindingItemsApiClient client = new TextSelectCustomFindingItemsApiClient(GetHttpClient());

                // SendAsync wraps the call, and ThrowIfError raises any error the wrapper recorded
                // before the response is read.
                var api = await SendAsync(() => client.GetTextSelectCustomFindingItemsAsync(rowVersion));
                api.ThrowIfError();

                var apiResult = api.GetResponse();
                // A missing response or missing content returns the empty list. This check runs
                // before the Success check, so a failed response with null content is not reported
                // as a failure.
                if (apiResult == null || apiResult.Content == null)
                    return result;

                if (!apiResult.Success)
                    throw new PlatformApiException
                    {
                        Errors = apiResult.Errors
                    };

                result = apiResult.Content.Select(item => new Q_TextSelectCustomFindingItem
                {
                    Id = item.TextSelectCustomFindingItemId,
                    Description = item.Description,
                    FindingTypeId = item.FindingTypeId,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                }).ToList();
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Default rules that set attribute values on assessment types, each with its trigger type
        /// and the attribute types it matches. The list is built eagerly.
        /// </summary>
        public async Task<List<Q_AssessmentTypeAttributeTypeDefault>> GetAssessmentTypeAttributeTypeDefaultsAsync(long rowVersion)
        {
            AssessmentTypeAttributeTypeDefaultsApiClient client = new AssessmentTypeAttributeTypeDefaultsApiClient(GetHttpClient());

            // The async lambda awaits the client inside SendAsync, so the wrapper observes the
            // call's completion or failure.
            var api = await SendAsync(async () =>
            {
                return await client.GetListAsync(rowVersion, true);
            });

            api.ThrowIfError();

            var apiResult = api.GetResponse();
            // GetResponse is used without a null check here, so this method relies on ThrowIfError
            // having raised for any call that produced no response.
            if (!apiResult.Success)
                throw new PlatformApiException
                {
                    Errors = apiResult.Errors
                };

            List<Q_AssessmentTypeAttributeTypeDefault> result = new();
            if (apiResult.Content != null)
            {
                // Each matching attribute takes the parent default's id, not a value from the
                // nested API item. MatchingAttributeTypes must be non-null for the Select to run.
                result.AddRange(apiResult.Content.Select(item => new Q_AssessmentTypeAttributeTypeDefault
                {
                    Id = item.AssessmentTypeAttributeTypeDefaultId,
                    AssessmentTypeId = item.AssessmentTypeId,
                    AttributeTypeId = item.AttributeTypeId,
                    TriggerTypeId = item.AssessmentTypeAttributeTypeDefaultTriggerType,
                    DeletedDate = item.DeletedDateTime.ToRadDate(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    MatchingAttributes = item.MatchingAttributeTypes.Select(x => new Q_AssessmentTypeAttributeTypeDefaultMatchingAttribute()
                    {
                        Id = x.Id,
                        AssessmentTypeAttributeTypeDefaultId = item.AssessmentTypeAttributeTypeDefaultId,
                        AttributeTypeId = x.AttributeTypeId
                    }).ToList()
                }));
            }

            return result;
        }
    }
}
