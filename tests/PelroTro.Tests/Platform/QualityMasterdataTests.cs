/*
 * Checks the quality clients, chiefly IQualityMasterdataService, that download master data,
 * enquiry results, specifications, documents, dashboards and attribute defaults. Each test queues
 * replies on the StandInServer and calls the clients. It then asserts how nested reply objects are
 * flattened into local models, and which query or body each request carried. The enquiry theory
 * checks, in four cases, how a facility id and a season id select returned items, with zero
 * meaning no filter was asked.
 */
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentDashboards;
using PelroTro.Platform.ApiClient.Services.Quality.Attributes;
using PelroTro.Platform.ApiClient.Services.Quality.Attributes.Models;
using PelroTro.Platform.ApiClient.Services.Quality.Documents;
using PelroTro.Platform.ApiClient.Services.Quality.Masterdata;
using PelroTro.Platform.ApiClient.Services.Quality.Models;
using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Tests.Platform;

[Collection("Platform")]
public class QualityMasterdataTests(StandInServer server) : PlatformTestBase(server)
{
    [Fact]
    public async Task Quality_master_data_is_downloaded_into_the_local_models()
    {
        // Expected mapping: the facility list becomes ",1,2," with a comma at each end, and the
        // email settings object is flattened into Subject and UseSystemEmail. The reply has no
        // deleted date, so DeletedDate is expected to be RadConstants.EmptyDateTime.
        await Reply("GET", "AssessmentTypes/GetAssessmentTypeByUser", Ok(new[] { new
        {
            assessmentTypeId = 4, description = "Packout", facilities = new[] { 1, 2 }, rowVersion = new byte[] { 1 },
            emailSettings = new { subject = "Report", useSystemEmail = true }
        } }));
        // Each season's seasonName is expected to land in SeasonCode.
        await Reply("GET", "Facilities/GetFacilitiesByUser", Ok(new[] { new { facilityId = 1, code = "PH1", currentSeason = new { seasonId = 9, seasonName = "2026" }, seasons = new[] { new { seasonId = 9, seasonName = "2026" } } } }));
        var empty = Array.Empty<object>();
        // Of the six attribute lists only the text-select one has an entry, so GetAttributeTypes
        // is expected to return that one alone. Its options are joined as "red,green", with no
        // commas at the ends.
        await Reply("GET", "AttributeTypes/GetAttributeTypesByUser", Ok(new
        {
            booleanAttributeTypeModels = empty, dateTimeAttributeTypeModels = empty, lookupAttributeTypeModels = empty, numericAttributeTypeModels = empty, textAttributeTypeModels = empty,
            textSelectAttributeTypeModels = new[] { new { attributeTypeId = 11, description = "Colour", options = new[] { "red", "green" }, isMultiSelect = true } }
        }));
        await Reply("GET", "AssessmentTypeRuleSets/GetAssessmentTypeRuleSets", Ok(new[] { new
        {
            assessmentTypeRuleSetId = 3, assessmentTypeId = 4, requiredSampleSize = 20, rowVersion = new byte[] { 2 },
            assessmentTypeRuleSetAttributes = new[] { new { assessmentTypeRuleSetAttributeId = 1, attributeTypeId = 11, valueNumeric = 1.5 } },
            assessmentTypeRuleSetExcludedFindingTypes = empty, assessmentTypeRuleSetExcludedAttributeTypes = empty
        } }));
        // The record's id field and its nested property are read back below as DataFields with
        // Properties.
        await Reply("GET", "ProviderData/AttributeType", Ok(new[] { new
        {
            facilityId = 1, type = "Orchard", providerDataRecords = new[] { new
            {
                deletedDateTime = "1900-01-01T00:00:00",
                customFieldData = new[] { new { isId = true, name = "id", value = "42", properties = new[] { new { name = "block", value = "B7" } } } }
            } }
        } }));
        // The barcode processor options object is flattened onto the lookup as
        // BarcodeProcessorMethodId and BarcodeProcessorRegex.
        await Reply("GET", "ProviderFieldMetaData/GetProviderFieldMetaData", Ok(new[] { new
        {
            attributeTypeId = 12, codeFieldName = "code", lookupMultiColumnNames = new[] { "code" }, barcodeProcessorOptions = new { barcodeProcessorMethodId = 2, regex = "^01" },
            properties = new[] { new { name = "code", type = "string", fieldType = 1 } }
        } }));
        var service = Get<IQualityMasterdataService>();

        // 8 is sent as rowVersion together with filterByUser=true, per the query checked at the
        // end.
        var type = Assert.Single(await service.GetAssessmentTypes(8));
        // GetFacilities returns a result wrapper, and GetResponse takes the facilities out of it.
        var facility = Assert.Single((await service.GetFacilities(true)).GetResponse());
        var attribute = Assert.Single(await service.GetAttributeTypes(8));
        var ruleSet = Assert.Single(await service.GetRuleSets(8));
        // 12 and 5 go out as attributeTypeId and rowVersion, and this call sends
        // filterByUser=false.
        var record = Assert.Single(Assert.Single(await service.GetProviderData(12, 5)).ProviderDataRecords);
        var lookup = Assert.Single(await service.GetLookupAttributeTypes());

        Assert.Equal((",1,2,", "Report", true, PelroTro.Interfaces.RadConstants.EmptyDateTime), (type.Facilities, type.Subject, type.UseSystemEmail, type.DeletedDate));
        Assert.Equal(("PH1", "2026"), (facility.Code, Assert.Single(facility.Seasons).SeasonCode));
        Assert.Equal(("red,green", true), (attribute.Options, attribute.IsMultiSelect));
        Assert.Equal((20, 1.5), (ruleSet.RequiredSampleSize, Assert.Single(ruleSet.Attributes).ValueNumeric));
        Assert.Equal(("42", "B7"), (Assert.Single(record.DataFields).Value, Assert.Single(record.DataFields[0].Properties).Value));
        Assert.Equal((2, "^01", "code"), (lookup.BarcodeProcessorMethodId, lookup.BarcodeProcessorRegex, Assert.Single(lookup.Properties).Name));
        Assert.Equal("?rowVersion=8&filterByUser=true", (await Sent("AssessmentTypes/GetAssessmentTypeByUser")).Query);
        Assert.Equal("?attributeTypeId=12&rowVersion=5&filterByUser=false", (await Sent("ProviderData/AttributeType")).Query);
    }

    /// <summary>
    /// The reply item below has facility 5 and season 9. With 0 and 0 nothing is asked, so the item
    /// is kept. With 5 and 9 both match and the item is kept. With 6 the facility alone fails, and
    /// with 8 the season alone fails, so each of those drops it.
    /// </summary>
    [Theory]
    [InlineData(0, 0, true)]
    [InlineData(5, 9, true)]
    [InlineData(6, 0, false)]
    [InlineData(0, 8, false)]
    public async Task Enquiry_keeps_items_of_the_asked_facility_and_season_and_all_when_none_is_asked(int facilityId, int seasonId, bool kept)
    {
        // The field flagged isId gives ProviderRecordId 42, parsed to an int. The field whose name
        // equals CodeFieldName "code" gives Value "A1".
        await Reply("POST", "ProviderData/AttributeTypeSearch", Ok(new[] { new
        {
            facilityId = 5, seasonId = 9,
            providerDataRecords = new[] { new { customFieldData = new[] { new { isId = true, name = "id", value = "42" }, new { isId = false, name = "code", value = "A1" } } } }
        } }));

        // Each ProviderDataFilter is sent as a property of searchParams, here variety set to GA.
        var results = await Get<IQualityMasterdataService>().GetEnquiryData(12, "Orchard", facilityId, seasonId,
            new Q_LookupAttributeType { CodeFieldName = "code" }, [new ProviderDataFilter("variety", "GA")]);

        Assert.Equal(kept ? [(42, "A1")] : [], results.Select(r => (r.ProviderRecordId, r.Value)));
        var search = (await SentBody("ProviderData/AttributeTypeSearch")).GetProperty("searchParams");
        Assert.Equal("GA", search.GetProperty("variety").GetString());
        // facilityId is added to searchParams only when it is above zero.
        Assert.Equal(facilityId > 0, search.TryGetProperty("facilityId", out _));
    }

    [Fact]
    public async Task Specifications_documents_dashboards_and_attribute_defaults_are_downloaded()
    {
        await Reply("GET", "AssessmentTypeSpecifications/GetAssessmentTypeByUser2", Ok(new[] { new
        {
            assessmentTypeId = 4, documents = new[] { new { assessmentTypeSpecificationId = 1, description = "Spec", documentId = 9, findingTypeIds = new[] { 21, 22 }, rowVersion = new byte[] { 1 } } }
        } }));
        // This reply is not wrapped in the Ok envelope. GetDocument reads the document object
        // directly and hands documentData back as Content.
        await Reply("GET", "Documents/GetDocument", new { documentId = 9, documentName = "spec.pdf", fileType = "pdf", documentData = new byte[] { 37, 80 } });
        await Reply("GET", "AssessmentTypeDashboard/GetAssessmentTypeDashboards", Ok(new[] { new
        {
            assessmentTypeId = 4, rowVersion = new byte[] { 2 }, filterFields = new[] { new { attributeTypeToAssessmentTypeId = 30, rowVersion = new byte[] { 3 } } }
        } }));
        await Reply("POST", "AssessmentTypeAttributeTypeDefaults/GetValues", Ok(new[] { new { attributeTypeId = 5, valueText = "Gala", reportingValueAsString = "Gala" } }));

        var specification = Assert.Single(await Get<IDocumentClient>().GetAssessmentTypeSpecifications(3));
        // The document id 9 taken from the specification is sent as the documentId query.
        var document = await Get<IDocumentClient>().GetDocument(specification.DocumentId);
        var dashboard = Assert.Single(await Get<IAssessmentDashboardClient>().GetAssessmentDashboards(null));
        // 1 and 4 go out as the facilityId and assessmentTypeId query. The read-only attributes
        // form the body array, where ValueNumeric 2.5 is expected as valueNumeric.
        var defaults = await Get<IAssessmentTypeAttributeDefaultClient>().GetDefaultValuesAsync(1, 4, [new ReadOnlyAttribute { AttributeTypeId = 3, ValueNumeric = 2.5 }]);

        // FindingTypeIds is expected to hold 21 and 22 in reply order.
        Assert.Equal((4, "Spec", "21,22"), (specification.AssessmentTypeId, specification.Description, string.Join(",", specification.FindingTypeIds!)));
        Assert.Equal("spec.pdf", document.FileName);
        Assert.Equal([37, 80], document.Content!);
        Assert.Equal((4, 30), (dashboard.AssessmentTypeId, Assert.Single(dashboard.FilterFields).AttributeTypeToAssessmentTypeId));
        Assert.Equal("Gala", Assert.Single(defaults).ReportingValueAsString);
        Assert.Equal("?documentId=9", (await Sent("Documents/GetDocument")).Query);
        Assert.Equal("?facilityId=1&assessmentTypeId=4", (await Sent("AssessmentTypeAttributeTypeDefaults/GetValues")).Query);
        Assert.Equal(2.5m, (await SentBody("AssessmentTypeAttributeTypeDefaults/GetValues"))[0].GetProperty("valueNumeric").GetDecimal());
    }
}
