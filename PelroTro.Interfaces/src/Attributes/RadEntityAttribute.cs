/*
 * Names the SQLite table for an entity class through the base attribute and carries extra flags;
 * DeleteOnReset stays true unless the constructor passes false.
 */
using SQLite;

namespace PelroTro.Interfaces.Attributes
{
    public class RadEntityAttribute : TableAttribute
    {
        public bool IsSensitive { get; set; }

        public bool DeleteOnReset { get; set; } = true;

        public string ModuleName { get; set; } = "Platform";

        public string ColorRgb { get; set; } = "#F2F1F7";

        public RadEntityAttribute(string name, bool deleteOnReset = true) : base(name)
        {
            this.DeleteOnReset = deleteOnReset;
        }
    }
}
