/*
 * Rule set row for an assessment type: description, default and optional required sample sizes,
 * and flags for date validation, phyto handling, QC qualification and corrective action. Its
 * excluded attribute types, excluded finding types and attributes are held only in memory.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_RuleSet))]
	public class Q_RuleSet : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }

		/// <summary>
		/// Indexed, so filtering by assessment type can use the index.
		/// </summary>
		[Indexed]
		public int AssessmentTypeId { get; set; }

		public string Description { get; set; } = "";
		public int DefaultSampleSize { get; set; }

		/// <summary>
		/// Nullable, unlike DefaultSampleSize, so null means no required size is set.
		/// </summary>
		public int? RequiredSampleSize { get; set; }
		public bool ValidateAssessmentDateTime { get; set; }
		public bool IsPhyto { get; set; }
		public bool ShowCustomPhytoQuantityOnAssessment { get; set; }

		public bool QualifiedQcRequired { get; set; }
		public bool CorrectiveActionRuleSet { get; set; }

		[Ignore]
		public List<Q_AssessmentTypeRuleSetExcludedAttributeType> ExcludedAttributeTypes { get; set; } = new List<Q_AssessmentTypeRuleSetExcludedAttributeType>();
		[Ignore]
		public List<Q_AssessmentTypeRuleSetExcludedFindingType> ExcludedFindingTypes { get; set; } = new List<Q_AssessmentTypeRuleSetExcludedFindingType>();
		[Ignore]
		public List<Q_AssessmentTypeRuleSetAttribute> Attributes { get; set; } = new List<Q_AssessmentTypeRuleSetAttribute>();
	}
}
