/*
 * An observable lookup entry whose identity is its LookupKey alone. Equality and the hash code
 * ignore code, description and fields, so two entries with the same key match in sets and
 * dictionaries. GetDisplayText builds "Code - Description" from any ILookupItemModel, and ToString
 * puts the key in front of it. Neither of them reads the stored DisplayText property, which is set
 * on its own.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace PelroTro.Interfaces.Models
{
    public partial class LookupItemModel : ObservableObject, ILookupItemModel, IEquatable<LookupItemModel>
    {
        public int LookupKey { get; set; }

        [ObservableProperty]
        private string code = string.Empty;

        [ObservableProperty]
        private string description = string.Empty;

        [ObservableProperty]
        private string displayText = string.Empty;

        [ObservableProperty]
        private List<ILookupItemFieldModel> fields = new List<ILookupItemFieldModel>();

        public LookupItemModel() { }

        public LookupItemModel(int key, string code)
        {
            LookupKey = key;
            Code = code;
        }

        public LookupItemModel(int key, string code, string description)
        {
            LookupKey = key;
            Code = code;
            Description = description;
        }

        public static string GetDisplayText(ILookupItemModel item)
        {
            string returnVal = string.Empty;

            // Whitespace-only parts are skipped: code "A1" with description "Box" gives "A1 -
            // Box", a blank code gives just "Box", and two blank parts give an empty string.
            if (!string.IsNullOrWhiteSpace(item.Code))
            {
                returnVal += item.Code;
            }

            if (!string.IsNullOrWhiteSpace(item.Description))
            {
                //Add Seperator
                if (!string.IsNullOrWhiteSpace(returnVal))
                {
                    returnVal += " - ";
                }

                returnVal += item.Description;
            }

            return returnVal;
        }

        public bool Equals(LookupItemModel other)
        {
            // A null argument never counts as equal; otherwise only the keys are compared.
            if (other == null) return false;

            //Compare the keys
            if (this.LookupKey == other.LookupKey) return true;

            return false;
        }

        public override bool Equals(object obj)
        {
            // If parameter is null, return false.
            if (obj is LookupItemModel other)
            {
                return Equals(other);
            }

            //Its some other instance type, so use base
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return this.LookupKey.GetHashCode();
        }

        public override string ToString()
        {
            // Key 7, code "A1" and description "Box" give "7 - A1 - Box".
            return $"{LookupKey} - {GetDisplayText(this)}";
        }
    }
}
