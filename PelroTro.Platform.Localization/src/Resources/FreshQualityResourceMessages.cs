/*
 * Declares the message codes for the fresh-quality screens and, through its base class, ties them
 * to a resource file named after this class. A caller passes a MessageIndex member to
 * PlatformLocalizer.LocalizeKey, which turns it into its member name with ToString. It looks that
 * name up first among the remote and resource-filled message replacements, then among the text
 * replacements. SetLanguage adds an instance of this class to the localizer's resource list, so
 * its resource strings fill codes the remote service lacks.
 */
using PelroTro.Platform.Localization.Interfaces;
using System.ComponentModel;

namespace PelroTro.Platform.Localization.Resources
{
    public class FreshQualityResourceMessages : ResourceMessagesBase
    {
        /// <summary>
        /// The numbers play no part in lookup: FACILITY_IS_REQUIRED = 6 is looked up as
        /// "FACILITY_IS_REQUIRED", not "6", so renaming a member changes its key, and
        /// PlatformLocalizer never reads the Description attribute.
        /// </summary>
        public enum MessageIndex
        {
            /// <summary>
            /// Numbering starts at 1, so default(MessageIndex) is 0 and names no member; its
            /// ToString gives "0", which is then the key looked up.
            /// </summary>
            [Description("QC or Trainee is required")]
            QC_OR_TRAINEE_IS_REQUIRED = 1,
            [Description("QC is required")]
            QC_IS_REQUIRED = 2,
            [Description("Please select a Rule Set")]
            RULE_SET_IS_REQUIRED = 3,
            [Description("Result is required")]
            RESULT_IS_REQUIRED = 4,
            [Description("Sample size is required")]
            SAMPLE_SIZE_IS_REQUIRED = 5,
            [Description("Facility is required")]
            FACILITY_IS_REQUIRED = 6,
            [Description("A test requires at least one result")]
            TEST_REQUIRES_RESULT = 7,
            [Description("Auto adjust all other pallet lines")]
            AUTO_ADJUST_ALL_OTHER_PALLET_LINES = 8,
            [Description("Auto adjust expiry on same packrun other batches")]
            AUTO_ADJUST_EXPIRY_ON_SAME_PACKRUN_OTHER_BATCHES = 9,
            [Description("This assessment will be deleted")]
            ASSESSMENT_WILL_BE_DELETED = 10,
            [Description("This assessment has been validated as a")]
            ASSESSMENT_RESULT_VALIDATED_AS = 11,
            [Description("Suggested result")]
            ASSESSMENT_FAILED_SUGGESTED_RESULT = 12,
            [Description("Current assessment result")]
            CURRENT_ASSESSMENT_RESULT_TITLE = 13,
            [Description("Assessment result")]
            ASSESSMENT_RESULT_TITLE = 14,
            /// <summary>
            /// Braces here hold names such as {ID}, which the caller must replace itself; only
            /// templates with numbered slots such as {0} suit the LocalizeKey overload that takes
            /// args.
            /// </summary>
            [Description("Assessment #{ID} result")]
            ASSESSMENT_RESULT_SUB_HEADING = 15,
            [Description("{Test} is required")]
            ASSESSMENT_TEST_IS_REQUIRED = 16,
            [Description("{Tests} are required")]
            ASSESSMENT_TESTS_ARE_REQUIRED = 17,
            [Description("Limit reached: {value of broken limit}")]
            LIMIT_REACHED = 18,
            [Description("Assessment found: {value that broke limit}")]
            ASSESSMENT_FOUND = 19,
            [Description("Restore Assessment")]
            ASSESSMENT_RESTORE_TITLE = 20,
            [Description("You have an assessment that was not saved. Would you like to restore it?")]
            ASSESSMENT_RESTORE_MESSAGE = 21,
            [Description("Changing the rule set will clear the following fields (this includes any attached images, results and values):")]
            ASSESSMENT_RULE_SET_CHANGED_ALERT = 22,
            [Description("Are you sure you want to continue?")]
            ASSESSMENT_RULE_SET_CONFIRM_MESSAGE = 23,
            [Description("Must have at least one test")]
            TEST_INPUT_REQUIRES_A_TEST = 24,
            [Description("Not all inputs fit between min and max values")]
            TEST_INPUTS_NOT_IN_RANGE = 25,
            /// <summary>
            /// {0} is a string.Format slot: LocalizeKey(MUST_BE_LESS_THAN_CHARACTERS, 50) yields
            /// "Must be less than 50 characters" when the message looked up has this wording.
            /// </summary>
            [Description("Must be less than {0} characters")]
            MUST_BE_LESS_THAN_CHARACTERS = 26,
            [Description("Person is required")]
            PERSON_IS_REQUIRED = 27,
            [Description("Test date time is required")]
            TEST_DATE_TIME_IS_REQUIRED = 28,
            [Description("Test type is required")]
            TEST_TYPE_IS_REQUIRED = 29,
            [Description("{Custom field} is required")]
            CUSTOM_FIELD_IS_REQUIRED = 30,
            [Description("At least one attribute is required")]
            AT_LEAST_ONE_ATTRIBUTE_IS_REQUIRED = 31,
            /// <summary>
            /// Has three named slots, {Custom field}, {Min} and {Max}; the FINDING_ members below
            /// repeat the same checks with {Finding} in place of the field name.
            /// </summary>
            [Description("{Custom field} should be between {Min} and {Max} characters")]
            CUSTOM_FIELD_SHOULD_BE_BETWEEN_MIN_AND_MAX_CHARACTERS = 32,
            [Description("{Custom field} should be greater than or equal to {Min} characters")]
            CUSTOM_FIELD_SHOULD_BE_GREATER_THAN_OR_EQUAL_TO_MIN_CHARACTERS = 33,
            [Description("{Custom field} should be less than or equal to {Max} characters")]
            CUSTOM_FIELD_SHOULD_BE_LESS_THAN_OR_EQUAL_TO_MAX_CHARACTERS = 34,
            [Description("{Custom field} is not valid")]
            CUSTOM_FIELD_NOT_VALID = 35,
            [Description("{Custom field} must be greater than or equal to {Min}")]
            CUSTOM_FIELD_MUST_BE_GREATER_THAN_OR_EQUAL_TO_MIN = 36,
            [Description("{Custom field} must be less than or equal to {Max}")]
            CUSTOM_FIELD_MUST_BE_LESS_THAN_OR_EQUAL_TO_MAX = 37,
            [Description("{Finding} is required")]
            FINDING_IS_REQUIRED = 38,
            [Description("{Finding} should be between {Min} and {Max} characters")]
            FINDING_SHOULD_BE_BETWEEN_MIN_AND_MAX_CHARACTERS = 39,
            [Description("{Finding} should be greater than or equal to {Min} characters")]
            FINDING_SHOULD_BE_GREATER_THAN_OR_EQUAL_TO_MIN_CHARACTERS = 40,
            [Description("{Finding} should be less than or equal to {Max} characters")]
            FINDING_SHOULD_BE_LESS_THAN_OR_EQUAL_TO_MAX_CHARACTERS = 41,
            [Description("{Finding} is not valid")]
            FINDING_IS_NOT_VALID = 42,
            [Description("{Finding} must be greater than or equal to {Min}")]
            FINDING_MUST_BE_GREATER_THAN_OR_EQUAL_TO_MIN = 43,
            [Description("{Finding} must be less than or equal to {Max}")]
            FINDING_MUST_BE_LESS_THAN_OR_EQUAL_TO_MAX = 44,
            [Description("Finding Type photo required")]
            FINDING_PHOTO_REQUIRED = 45,
            [Description("Please select an action category")]
            PLEASE_SELECT_AN_ACTION_CATEGORY = 46,
            /// <summary>
            /// The 512 here is a fixed number written into the text, not a slot to fill.
            /// </summary>
            [Description("Message cannont be more than 512 characters long")]
            ASSESSMENT_ACTION_LOG_MESSAGE_CANNOT_BE_MORE_THAN_512_CHARACTERS_LONG = 47,            
            [Description("Photos Required")]
            PHOTO_REQUIRED = 48,
            [Description("{Number} images uploaded")]
            PHOTO_COUNT = 49,
            [Description("The value")]
            QUALITY_RULE_THE_VALUE = 50,
            /// <summary>
            /// This member and QUALITY_RULE_BROKE_VALUE each take one positional argument, so they
            /// pair with the LocalizeKey overload that formats args.
            /// </summary>
            [Description("Expects {0}")]
            QUALITY_RULE_EXPECTS_VALUE = 51,
            [Description("Broke {0}")]
            QUALITY_RULE_BROKE_VALUE = 52
        }

        /// <summary>
        /// Const aliases of the last three members; they are the same enum values, so when
        /// localized they resolve to the member names, e.g. "QUALITY_RULE_THE_VALUE", not to the
        /// alias names.
        /// </summary>
        public const MessageIndex QualityRule_TheValue = MessageIndex.QUALITY_RULE_THE_VALUE;
        public const MessageIndex QualityRule_ExpectsValue = MessageIndex.QUALITY_RULE_EXPECTS_VALUE;
        public const MessageIndex QualityRule_BrokeValue = MessageIndex.QUALITY_RULE_BROKE_VALUE;
    }
}
