/*
 * Sends a facility, an assessment type and the caller's current attribute values to the quality
 * API and returns the default values it gives back, as local models. Current values are copied
 * into API request objects; the call runs through the base class SendAsync. Failure is checked
 * twice: first with the response's ThrowIfError, then with the payload's Success flag. Results are
 * then mapped back to AttributeDefaultValue items.
 */
using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Quality.Attributes.Models;
using PelroTro.Platform.Models.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Quality.Attributes;

internal class AssessmentTypeAttributeDefaultClient : BaseQualityService, IAssessmentTypeAttributeDefaultClient
{
    public AssessmentTypeAttributeDefaultClient( IPlatformApiService apiService )
        : base(apiService)
    {

    }

    public async Task<List<AttributeDefaultValue>> GetDefaultValuesAsync( int facilityId, int assessmentTypeId, IEnumerable<IReadOnlyAttribute> currentValues )
    {
        var client = new AssessmentTypeAttributeTypeDefaultsApiClient(this.GetHttpClient());

        var attributes = new List<ApiReadOnlyAttribute>();

        // currentValues must not be null, since enumerating null throws. An empty sequence still
        // makes the call, with an empty list.
        foreach (var att in currentValues)
        {
            attributes.Add(new ApiReadOnlyAttribute()
            {
                AttributeTypeId = att.AttributeTypeId,
                AttributeTypeDataTypeId = att.AttributeTypeDataTypeId,
                KeyLookup = att.KeyLookup,
                ValueDateTime = att.ValueDateTime,
                ValueNumeric = (decimal?)att.ValueNumeric,
                ValueText = att.ValueText,
                ValueBoolean = att.ValueBoolean,
                ValueTextSelect = att.ValueTextSelect
            });
        }

        var response =
            await this.SendAsync(async () =>
            {
                return await client.GetValuesAsync(facilityId, assessmentTypeId, attributes);
            });

        response.ThrowIfError();

        var result = response.GetResponse();

        // A response that passes ThrowIfError can still report failure here, and its errors go
        // into the thrown exception.
        if (!result.Success)
        {
            throw new PlatformApiException()
            {
                Errors = result.Errors
            };
        }

        var items = new List<AttributeDefaultValue>();

        // EnquiryResult and KeyLookupValues are not set here, so each item keeps null and an empty
        // list.
        foreach (var att in result.Content)
        {
            items.Add(new AttributeDefaultValue()
            {
                AttributeTypeId = att.AttributeTypeId,
                AttributeTypeDataTypeId = att.AttributeTypeDataTypeId,
                KeyLookup = att.KeyLookup,
                ValueNumeric = (double?)att.ValueNumeric,
                ValueBoolean = att.ValueBoolean,
                ValueDateTime = att.ValueDateTime,
                ValueText = att.ValueText,
                ValueTextSelect = att.ValueTextSelect,
                ReportingValueAsString = att.ReportingValueAsString
            });
        }



        return items;
    }
}
