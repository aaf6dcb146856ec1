/*
 * Turns a scanned barcode string into the value to use, according to a chosen method. The
 * int-index entry point checks the options and the index, then hands off to the enum overload.
 * Default passes the input through untouched, while Regex strips whitespace and returns the text
 * captured by a group named "result". Every outcome comes back as a result object rather than an
 * exception. ValidateRegexPattern lets a pattern be checked for that group before it is stored in
 * options.
 */
using System.Text.RegularExpressions;

namespace Torvovia.FreshQuality.Common.Features.BarcodeProcessing;

public class BarcodeProcessor
{
	public const string RegexResultGroup = "result";
	public const string RegexValidationMessage = $"The regex pattern must contain a group for '{RegexResultGroup}'.";

	public static BarcodeProcessorResult ProcessBarcode(IBarcodeProcessorOptions options, int methodIndex,
		string barcode)
	{
		if (options == null)
			return new BarcodeProcessorResult(barcode) { Success = false, Message = "Barcode processor options were null" };

		// Only 0 (Default) and 1 (Regex) pass this check; for example, 2 yields a failure result
		// that carries the input barcode.
		if (!Enum.IsDefined(typeof(BarcodeProcessorMethod), methodIndex))
			return new BarcodeProcessorResult(barcode) { Success = false, Message = "Invalid barcode processor method provided." };

		var method = (BarcodeProcessorMethod)methodIndex;

		return ProcessBarcode(options, method, barcode);
	}

	public static BarcodeProcessorResult ProcessBarcode(IBarcodeProcessorOptions options,
		BarcodeProcessorMethod method, string barcode)
	{
		// Default skips sanitising, so any whitespace in the input is kept.
		if (method == BarcodeProcessorMethod.Default)
			return new BarcodeProcessorResult(barcode) { Success = true, Barcode = barcode };

		var sanitisedBarcode = SanitiseBarcode(barcode);

		// The regex runs on the whitespace-stripped copy.
		if (method == BarcodeProcessorMethod.Regex)
			return ProcessUsingRegex(sanitisedBarcode, options.Regex);

		return new BarcodeProcessorResult(sanitisedBarcode);
	}

	private static BarcodeProcessorResult ProcessUsingRegex(string barcode, string pattern)
	{
		try
		{
			var match = Regex.Match(barcode, pattern);
			if (!match.Success)
				return new BarcodeProcessorResult(barcode) { Success = false, Message = $"Barcode does not match the required format." };

			Group g = null;
			foreach (var group in match.Groups)
			{
				var group1 = (Group)group;

				// The name comparison ignores case, so a group named Result is taken too; the
				// first matching group wins.
				if (group1.Name.ToLower() == RegexResultGroup)
				{
					g = group1;
					break;
				}
			}

			if (g == null)
				return new BarcodeProcessorResult(barcode) { Success = false, Message = $"Barcode does not contain the required group for '{RegexResultGroup}'." };

			barcode = g.Value;

			return new BarcodeProcessorResult(barcode);
		}
		catch (Exception ex)
		{
			// Exceptions from Regex.Match, such as a null barcode or pattern or a malformed
			// pattern, become a failure result with the exception's message.
			return new BarcodeProcessorResult(barcode) { Success = false, Message = ex.Message };
		}
	}

	public static BarcodeProcessorValidationResult ValidateRegexPattern(string pattern)
	{
		try
		{
			var regex = new Regex(pattern);
			var groupNames = regex.GetGroupNames();
			foreach (var groupName in groupNames)
				if (groupName.Equals(RegexResultGroup, StringComparison.InvariantCultureIgnoreCase))
					return new BarcodeProcessorValidationResult(true);

			return new BarcodeProcessorValidationResult(false, RegexValidationMessage);
		}
		catch (Exception ex)
		{
			return new BarcodeProcessorValidationResult(false, ex.Message);
		}
	}

	private static string SanitiseBarcode(string barcode)
	{
		if (barcode == null)
			return null;

		var sanitised = string.Empty;

		foreach (var c in barcode)
		{
			// Every whitespace character is dropped; for example, " 12 34\n" becomes "1234".
			if (string.IsNullOrWhiteSpace(c.ToString()))
				continue;

			sanitised += c;
		}

		return sanitised;
	}
}
