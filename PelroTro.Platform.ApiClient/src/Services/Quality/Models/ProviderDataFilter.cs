/*
 * Holds one key/value filter with a post-filter flag; two filters count as equal when their key
 * and value match, whatever the flag.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Models
{
    public class ProviderDataFilter : IEquatable<ProviderDataFilter>
    {
        public object? Value {get; set;}
        public bool PostFilter { get; set; } 
        public string Key { get; set; } = string.Empty;
        public ProviderDataFilter(string key, object? value, bool postFilter = false)
        {
            Key = key;
            Value = value;
            PostFilter = postFilter;
        }

        public override string ToString()
        {
            return $"{Key}={Value}";
        }

        public bool IsEmpty()
        {
            // A null value, or one whose text is empty or only whitespace, is empty; a value of 0
            // gives "0" and is not.
            return string.IsNullOrWhiteSpace(Value?.ToString() ?? string.Empty);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ProviderDataFilter);
        }

        public bool Equals(ProviderDataFilter other)
        {
            // Value is compared with object.Equals, so a boxed int 1 differs from a long 1.
            return other is not null &&
                   Key == other.Key &&
                   object.Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Key, Value);
        }

        public static bool operator ==(ProviderDataFilter left, ProviderDataFilter right)
        {
            // The default comparer handles nulls, so two null operands are equal and one null
            // operand is not.
            return EqualityComparer<ProviderDataFilter>.Default.Equals(left, right);
        }

        public static bool operator !=(ProviderDataFilter left, ProviderDataFilter right)
        {
            return !(left == right);
        }
    }
}
