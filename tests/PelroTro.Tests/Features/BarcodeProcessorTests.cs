/*
 * Checks BarcodeProcessor's two entry points. ProcessBarcode, with the regex method, pulls the
 * result group out of a scan; ValidateRegexPattern checks a pattern before it is used. Failures
 * come back as results with Success false and a message, not as exceptions.
 */
using Torvovia.FreshQuality.Common.Features.BarcodeProcessing;

namespace PelroTro.Tests.Features;

public class BarcodeProcessorTests
{
    record Options(string Regex) : IBarcodeProcessorOptions;

    /// <summary>
    /// Matches two zeros, then six digits captured as result, then any further digits.
    /// </summary>
    static readonly Options Pallet = new(@"^00(?<result>\d{6})\d*$");

    [Fact]
    public void ProcessBarcode_extracts_the_result_group_from_the_cleaned_barcode()
    {
        // Whitespace is removed before matching, so the scan becomes 00123456789 and the six
        // digits after 00 are returned.
        var result = BarcodeProcessor.ProcessBarcode(Pallet, BarcodeProcessorMethod.Regex, " 00 123456 789\n");

        Assert.True(result.Success);
        Assert.Equal("123456", result.Barcode);
    }

    [Fact]
    public void ProcessBarcode_default_method_passes_the_scan_through_unchanged()
    {
        // The default method returns the scan exactly as given, spaces included.
        var result = BarcodeProcessor.ProcessBarcode(Pallet, (int)BarcodeProcessorMethod.Default, " 12 34 ");

        Assert.True(result.Success);
        Assert.Equal(" 12 34 ", result.Barcode);
    }

    /// <summary>
    /// A scan that does not match, a pattern with no result group, and a null scan each fail. The
    /// null case carries the regex's own argument-null message.
    /// </summary>
    [Theory]
    [InlineData(@"^00(?<result>\d{6})$", "99123456", "Barcode does not match the required format.")]
    [InlineData(@"^00(\d{6})$", "00123456", "Barcode does not contain the required group for 'result'.")]
    [InlineData(@"^00(?<result>\d{6})$", null, "Value cannot be null. (Parameter 'input')")]
    public void ProcessBarcode_fails_on_a_bad_scan_or_pattern(string pattern, string? barcode, string message)
    {
        var result = BarcodeProcessor.ProcessBarcode(new Options(pattern), BarcodeProcessorMethod.Regex, barcode!);

        Assert.False(result.Success);
        Assert.Equal(message, result.Message);
    }

    [Fact]
    public void ProcessBarcode_refuses_missing_options_and_unknown_methods()
    {
        // Null options, and a method number outside the known ones, both fail before any matching.
        Assert.Equal("Barcode processor options were null", BarcodeProcessor.ProcessBarcode(null!, 1, "1").Message);
        Assert.Equal("Invalid barcode processor method provided.", BarcodeProcessor.ProcessBarcode(Pallet, 7, "1").Message);
    }

    /// <summary>
    /// The group name is matched regardless of case, so Result is accepted; a success carries an
    /// empty message.
    /// </summary>
    [Theory]
    [InlineData(@"^(?<Result>\d+)$", true, "")]
    [InlineData(@"^(\d+)$", false, BarcodeProcessor.RegexValidationMessage)]
    public void ValidateRegexPattern_requires_a_result_group(string pattern, bool success, string message)
    {
        var result = BarcodeProcessor.ValidateRegexPattern(pattern);

        Assert.Equal((success, message), (result.Success, result.Message));
    }

    [Fact]
    public void ValidateRegexPattern_reports_a_pattern_that_does_not_compile()
    {
        // An unclosed group does not compile. The failure message is whatever the regex parser
        // reports, so the test checks only that it is present.
        var result = BarcodeProcessor.ValidateRegexPattern("(?<result>");

        Assert.False(result.Success);
        Assert.NotEmpty(result.Message);
    }
}
