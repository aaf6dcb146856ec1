using System.Collections.Generic;

namespace PelroTro.Platform.Models.Interfaces
{
	/// <summary>
	/// Read view of an attribute value. Which member is meaningful depends on
	/// AttributeTypeDataTypeId.
	/// </summary>
	public interface IReadOnlyAttribute
	{
		int AttributeTypeId { get; }
		int? AttributeTypeDataTypeId { get; }
		bool? ValueBoolean { get; }
		DateTime? ValueDateTime { get; }
		int? KeyLookup { get; }

		/// <summary>
		/// For multiselect lookup attributetypes, the user can select more than one lookup value and hence
		/// store it as a comma delimited field in ValueText
		/// This method does the split and returns the comma delimited keylookups in the value field
		/// </summary>
		IEnumerable<int> KeyLookups { get; }
		double? ValueNumeric { get; }
		string ValueTextSelect { get; }
		/// <summary>
		/// The plural members are the multi-select forms of ValueTextSelect and KeyLookup.
		/// </summary>
		IEnumerable<string> ValueTextSelects { get; }
		string ValueText { get; }
	}
}
