/*
 * Reads the embedded resource strings of a derived class, using its full type name as the resource
 * base name in its own assembly. GetString fetches one value, and GetStrings returns every entry
 * for the current culture, which PlatformLocalizer merges into its message table.
 */
using PelroTro.Platform.Localization.Interfaces;
using System.Globalization;
using System.Resources;

namespace PelroTro.Platform.Localization.Resources
{
    public class ResourceMessagesBase : IResourceMessages
    {
        private ResourceManager? _resourceManager;

        protected ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    // GetType() is the runtime type, so FreshQualityResourceMessages looks for
                    // resources named after itself; the manager is built on first use and then
                    // reused.
                    _resourceManager = new ResourceManager(this.GetType().FullName, this.GetType().Assembly);
                }
                return _resourceManager;
            }
        }

        public string GetString(object key)
        {
            if (key == null) return string.Empty;
            var keyString = key.ToString();
            if (string.IsNullOrEmpty(keyString)) return string.Empty;
            return ResourceManager.GetString(keyString) ?? string.Empty;
        }

        public Dictionary<string, string> GetStrings()
        {
            // With both flags true, the set is loaded if it is not yet cached, and parent cultures
            // are tried when the current culture has no resources.
            var set = ResourceManager.GetResourceSet(CultureInfo.CurrentCulture, true, true);
            if (set == null)
                return [];

            var dict = new Dictionary<string, string>();
            foreach (System.Collections.DictionaryEntry entry in set)
            {
                var key = entry.Key?.ToString();
                var value = entry.Value?.ToString();
                // Null keys or values are skipped, and a repeated key keeps its first value.
                if (key != null && value != null && !dict.ContainsKey(key))
                {
                    dict.Add(key, value);
                }
            }
            return dict;
        }
    }
}
