/*
 * Translates UI text and message codes for one language by joining remote replacements from an
 * IPlatformLocalizerService with strings from local resource files. SetLanguage must run first;
 * until it completes both lookup tables are empty, so lookups fall back to the given text or key
 * name. Message codes resolve through MessageReplacements, where remote entries win over local
 * resource strings. When no code matches, they fall back to TextReplacements, which map incoming
 * text to its translation. Each lookup tries the exact string, then its trimmed form, and a
 * failure inside a lookup returns the input instead of throwing.
 */
using PelroTro.Interfaces;
using PelroTro.Platform.Localization.Interfaces;
using PelroTro.Platform.Localization.Resources;
using PelroTro.Platform.Models.DataModels;

namespace PelroTro.Platform.Localization
{
    public class PlatformLocalizer : RadLocalizer
    {
        /// <summary>
        /// Hides the base Default so callers get the typed instance; throws whenever the base's
        /// Default holds null or another type.
        /// </summary>
        public static new PlatformLocalizer Default
        {
            get
            {
                if (RadLocalizer.Default is PlatformLocalizer localizer)
                    return localizer;
                throw new NotImplementedException("The localizer has not been set up yet");
            }
        }

        private readonly IPlatformLocalizerService Service;
        /// <summary>
        /// Local resource sources merged during SetLanguage; they only fill codes that the remote
        /// service lacks.
        /// </summary>
        private readonly List<IResourceMessages> ResourceMessages = [];
        /// <summary>
        /// Keyed by message code and replaced as a whole on each SetLanguage, so entries from a
        /// previous language do not linger.
        /// </summary>
        private Dictionary<string, MessageReplacement> MessageReplacements = [];
        private Dictionary<string, TextReplacement> TextReplacements = [];

        public PlatformLocalizer(IPlatformLocalizerService service)
        {
            Service = service;
        }

        public async Task SetLanguage(int translationLanguageId)
        {
            ResourceMessages.Add(new FreshQualityResourceMessages());

            // Load the remote
            var messages = await Service.GetMessageReplacementsAsync(translationLanguageId);
            // ToDictionary throws if two remote entries share a Code; if the service call above
            // throws, both old tables stay in place.
            MessageReplacements = messages.ToDictionary(m => m.Code);            

            // Get from local translations if not existing remotely
            foreach (var resource in ResourceMessages)
            {
                var strings = resource.GetStrings();
                foreach (var kvp in strings)
                {
                    // Remote wins: a resource string only fills a code missing remotely, and among
                    // local sources the first one listed wins.
                    if (!MessageReplacements.ContainsKey(kvp.Key))
                    {
                        MessageReplacements.Add(kvp.Key, new MessageReplacement()
                        {
                            Code = kvp.Key,
                            Message = kvp.Value
                        });
                    }
                }
            }

            var textReplacements = await Service.GetTextReplacementsAsync(translationLanguageId);
            // Keyed by the source text In; a duplicate throws here, after MessageReplacements has
            // already been replaced.
            TextReplacements = textReplacements.ToDictionary(t => t.In);
        }

        public override string Localize(string key)
        {
            return LocalizeText(key);
        }

        public string LocalizeText(string text)
        {
            try
            {
                if (text == null) return string.Empty;
                // The exact text is tried before the trimmed one, so " Save " looks up " Save "
                // first and then "Save"; a hit on the trimmed key returns the translation without
                // the spaces.
                var keys = new[] { text, text.Trim() };
                // A matched entry whose Out is null yields the original text.
                if (TryGetFirstMatch(TextReplacements, out var match, keys))
                    return match?.Out ?? text;

                return text;
            }
            catch
            {
                return text;
            }            
        }

        public string LocalizeKey(FreshQualityResourceMessages.MessageIndex index)
        {
            return LocalizeGivenKey(index);
        }

        public string LocalizeKey(FreshQualityResourceMessages.MessageIndex index, params object[] args)
        {
            // Not inside a try, so string.Format throws if the template has more slots than args
            // or non-numeric braces.
            return string.Format(LocalizeKey(index), args);
        }

        private string LocalizeGivenKey(object key)
        {
            try
            {
                // For an enum, ToString gives the member name, so QC_IS_REQUIRED is looked up as
                // "QC_IS_REQUIRED", not "2".
                var resourceKey = GetKey(key);
                if (string.IsNullOrEmpty(resourceKey)) return string.Empty;
                var keys = new[] { resourceKey, resourceKey.Trim() };
                if (TryGetFirstMatch(MessageReplacements, out var match, keys))
                    return match?.Message ?? resourceKey;

                // No code matched, so the key name goes through text replacement, which returns
                // the name itself if nothing matches there either.
                return LocalizeText(resourceKey);
            }
            catch
            {
                return key?.ToString() ?? string.Empty;
            }
        }

        private string? GetKey(object key)
        {
            if (key == null) return null;
            return key.ToString();
        }

        /// <summary>
        /// Checks the keys in order and stops at the first hit; value is default when none match.
        /// </summary>
        private bool TryGetFirstMatch<TValue>(Dictionary<string, TValue> strings, out TValue? value, params string[] keys)
        {
            foreach (var key in keys)
            {
                if (strings.TryGetValue(key, out value))
                {
                    return true;
                }
            }
            value = default;
            return false;
        }
    }
}
