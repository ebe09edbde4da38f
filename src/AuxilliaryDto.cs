/*
 * Declares flat JSON record shapes for taxpayer, asset, profile, assessment rule, assessment item
 * and assessment lookups. Every property carries a Newtonsoft JsonProperty name, so serialised
 * output uses names such as "TaxPayerID" and "AssetRIN" rather than the C# casing.
 * TaxpayerRepository fills context sets named after these types by running stored procedures, and
 * returns the resulting lists as ReturnObject data. The types share no code, but they repeat the
 * same leading taxpayer and asset fields, and each wider shape adds columns after them. None of
 * them validates or computes anything, so every value is exactly what was loaded or deserialised.
 */
using Newtonsoft.Json;

namespace RspApi;

/// <summary>
/// Row shape for an assessment rule attached to a taxpayer's asset profile. It holds the taxpayer,
/// asset and profile columns, then the rule, its rule run, payment frequency and option, the amount
/// and the tax period.
/// </summary>
public class GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId
{
    /// <summary>
    /// With Newtonsoft, a document that omits TaxPayerID leaves this at 0, the int default, so 0
    /// cannot be told apart from a missing id. The same holds for every int id below.
    /// </summary>
    [JsonProperty("TaxPayerID")] public int TaxPayerId { get; set; }

    [JsonProperty("TaxPayerTypeID")] public int TaxPayerTypeId { get; set; }

    [JsonProperty("TaxPayerTypeName")] public string? TaxPayerTypeName { get; set; }

    [JsonProperty("TaxPayerRIN")] public string? TaxPayerRin { get; set; }

    [JsonProperty("AssetID")] public int AssetId { get; set; }

    [JsonProperty("AssetTypeID")] public int AssetTypeId { get; set; }

    [JsonProperty("AssetTypeName")] public string? AssetTypeName { get; set; }

    [JsonProperty("AssetRIN")] public string? AssetRin { get; set; }

    [JsonProperty("ProfileID")] public int ProfileId { get; set; }

    [JsonProperty("ProfileReferenceNo")] public string ProfileReferenceNo { get; set; }

    [JsonProperty("ProfileDescription")] public string? ProfileDescription { get; set; }

    [JsonProperty("AssessmentRuleID")] public int AssessmentRuleId { get; set; }

    [JsonProperty("AssessmentRuleCode")] public string? AssessmentRuleCode { get; set; }

    [JsonProperty("AssessmentRuleName")] public string? AssessmentRuleName { get; set; }

    [JsonProperty("RuleRunID")] public int RuleRunId { get; set; }

    [JsonProperty("RuleRunName")] public string? RuleRunName { get; set; }

    [JsonProperty("PaymentFrequencyID")] public int PaymentFrequencyId { get; set; }

    [JsonProperty("PaymentFrequencyName")] public string? PaymentFrequencyName { get; set; }

    /// <summary>
    /// Decimal keeps the amount as a base-10 value, so a figure such as 1250.75 survives a JSON
    /// round trip without binary rounding.
    /// </summary>
    [JsonProperty("AssessmentAmount")] public decimal AssessmentAmount { get; set; }

    [JsonProperty("TaxYear")] public int TaxYear { get; set; }

    /// <summary>
    /// The month is free text while TaxYear is an int, and nothing here checks either against a
    /// calendar range.
    /// </summary>
    [JsonProperty("TaxMonth")] public string? TaxMonth { get; set; }

    [JsonProperty("PaymentOptionID")] public int PaymentOptionId { get; set; }

    [JsonProperty("PaymentOptionName")] public string? PaymentOptionName { get; set; }
}

/// <summary>
/// Row shape for a single assessment item under a rule. It has the same fourteen leading columns as
/// the rule shape, followed by item, group, sub-group, revenue stream, item category, agency and
/// computation identifiers with their names, and three amounts.
/// </summary>
public class GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId
{
    [JsonProperty("TaxPayerID")] public int TaxPayerId { get; set; }

    [JsonProperty("TaxPayerTypeID")] public int TaxPayerTypeId { get; set; }

    [JsonProperty("TaxPayerTypeName")] public string? TaxPayerTypeName { get; set; }

    [JsonProperty("TaxPayerRIN")] public string? TaxPayerRin { get; set; }

    [JsonProperty("AssetID")] public int AssetId { get; set; }

    [JsonProperty("AssetTypeID")] public int AssetTypeId { get; set; }

    [JsonProperty("AssetTypeName")] public string? AssetTypeName { get; set; }

    [JsonProperty("AssetRIN")] public string? AssetRin { get; set; }

    [JsonProperty("ProfileID")] public int ProfileId { get; set; }

    [JsonProperty("ProfileReferenceNo")] public string ProfileReferenceNo { get; set; }

    [JsonProperty("ProfileDescription")] public string? ProfileDescription { get; set; }

    [JsonProperty("AssessmentRuleID")] public int AssessmentRuleId { get; set; }

    [JsonProperty("AssessmentRuleCode")] public string? AssessmentRuleCode { get; set; }

    [JsonProperty("AssessmentRuleName")] public string? AssessmentRuleName { get; set; }

    [JsonProperty("AssessmentItemID")] public int AssessmentItemId { get; set; }

    [JsonProperty("AssessmentItemReferenceNo")]
    public string AssessmentItemReferenceNo { get; set; }

    [JsonProperty("AssessmentGroupID")] public int AssessmentGroupId { get; set; }

    [JsonProperty("AssessmentGroupName")] public string? AssessmentGroupName { get; set; }

    [JsonProperty("AssessmentSubGroupID")] public int AssessmentSubGroupId { get; set; }

    [JsonProperty("AssessmentSubGroupName")]
    public string? AssessmentSubGroupName { get; set; }

    [JsonProperty("RevenueStreamID")] public int RevenueStreamId { get; set; }

    [JsonProperty("RevenueStreamName")] public string? RevenueStreamName { get; set; }

    [JsonProperty("RevenueSubStreamID")] public int RevenueSubStreamId { get; set; }

    [JsonProperty("RevenueSubStreamName")] public string? RevenueSubStreamName { get; set; }

    [JsonProperty("AssessmentItemCategoryID")]
    public int AssessmentItemCategoryId { get; set; }

    [JsonProperty("AssessmentItemCategoryName")]
    public string? AssessmentItemCategoryName { get; set; }

    [JsonProperty("AssessmentItemSubCategoryID")]
    public int AssessmentItemSubCategoryId { get; set; }

    [JsonProperty("AssessmentItemSubCategoryName")]
    public string? AssessmentItemSubCategoryName { get; set; }

    [JsonProperty("AgencyID")] public int AgencyId { get; set; }

    [JsonProperty("AgencyName")] public string? AgencyName { get; set; }

    [JsonProperty("AssessmentItemName")] public string? AssessmentItemName { get; set; }

    [JsonProperty("ComputationID")] public int ComputationId { get; set; }

    [JsonProperty("ComputationName")] public string? ComputationName { get; set; }

    /// <summary>
    /// TaxBaseAmount, Percentage and TaxAmount are stored side by side as delivered. No code here
    /// derives one from the others, so a caller must not assume they agree.
    /// </summary>
    [JsonProperty("TaxBaseAmount")] public decimal TaxBaseAmount { get; set; }

    [JsonProperty("Percentage")] public decimal Percentage { get; set; }

    [JsonProperty("TaxAmount")] public decimal TaxAmount { get; set; }
}

/// <summary>
/// Row shape for an issued assessment. It holds the taxpayer, asset and profile columns, the
/// assessment with its dates and settlement state, and then the rule and item it covers with their
/// amounts.
/// </summary>
public class GetAssessmentBasedOnProfileForSupplierByTaxpayerId
{
    [JsonProperty("TaxPayerID")] public int TaxPayerId { get; set; }

    [JsonProperty("TaxPayerTypeID")] public int TaxPayerTypeId { get; set; }

    [JsonProperty("TaxPayerTypeName")] public string? TaxPayerTypeName { get; set; }

    [JsonProperty("TaxPayerRIN")] public string? TaxPayerRin { get; set; }

    /// <summary>
    /// AssetID, ProfileID and AssessmentID are long here but int in the sibling shapes. Copying
    /// this AssetId into another shape therefore needs an explicit cast, and it does not compile
    /// without one.
    /// </summary>
    [JsonProperty("AssetID")] public long AssetId { get; set; }

    [JsonProperty("AssetTypeID")] public int AssetTypeId { get; set; }

    [JsonProperty("AssetTypeName")] public string? AssetTypeName { get; set; }

    [JsonProperty("AssetRIN")] public string? AssetRin { get; set; }

    [JsonProperty("ProfileID")] public long ProfileId { get; set; }

    [JsonProperty("ProfileReferenceNo")] public string ProfileReferenceNo { get; set; }

    [JsonProperty("ProfileDescription")] public string? ProfileDescription { get; set; }

    [JsonProperty("AssessmentID")] public long AssessmentId { get; set; }

    [JsonProperty("AssessmentRefNo")] public string AssessmentRefNo { get; set; }

    /// <summary>
    /// The dates are nullable, so a null or absent date in JSON yields null rather than
    /// DateTime.MinValue. The same applies to SettlementDueDate and SettlementDate.
    /// </summary>
    [JsonProperty("AssessmentDate")] public DateTime? AssessmentDate { get; set; }

    [JsonProperty("AssessmentAmount")] public decimal AssessmentAmount { get; set; }

    [JsonProperty("SettlementDueDate")] public DateTime? SettlementDueDate { get; set; }

    [JsonProperty("SettlementStatusID")] public int SettlementStatusId { get; set; }

    [JsonProperty("SettlementStatusName")] public string? SettlementStatusName { get; set; }

    [JsonProperty("SettlementDate")] public DateTime? SettlementDate { get; set; }

    [JsonProperty("AssessmentNotes")] public string? AssessmentNotes { get; set; }

    [JsonProperty("AssessmentRuleID")] public int AssessmentRuleId { get; set; }

    [JsonProperty("AssessmentRuleCode")] public string? AssessmentRuleCode { get; set; }

    [JsonProperty("AssessmentRuleName")] public string? AssessmentRuleName { get; set; }

    /// <summary>
    /// The rule amount sits beside the assessment total in AssessmentAmount, and nothing here sums
    /// rule or item amounts into that total.
    /// </summary>
    [JsonProperty("AssessmentRuleAmount")] public decimal AssessmentRuleAmount { get; set; }

    [JsonProperty("AssessmentItemID")] public int AssessmentItemId { get; set; }

    [JsonProperty("AssessmentItemReferenceNo")]
    public string AssessmentItemReferenceNo { get; set; }

    [JsonProperty("AssessmentItemName")] public string? AssessmentItemName { get; set; }

    [JsonProperty("TaxBaseAmount")] public decimal TaxBaseAmount { get; set; }

    [JsonProperty("Percentage")] public decimal Percentage { get; set; }

    [JsonProperty("TaxAmount")] public decimal TaxAmount { get; set; }
}

/// <summary>
/// Narrowest shape, holding only the four taxpayer columns that open every other shape in this
/// namespace.
/// </summary>
public class GetTaxPayerBasedOnProfileForSupplierByTaxPayerId
{
    [JsonProperty("TaxPayerID")] public int TaxPayerId { get; set; }

    [JsonProperty("TaxPayerTypeID")] public int TaxPayerTypeId { get; set; }

    [JsonProperty("TaxPayerTypeName")] public string? TaxPayerTypeName { get; set; }

    [JsonProperty("TaxPayerRIN")] public string? TaxPayerRin { get; set; }
}

/// <summary>
/// Taxpayer columns followed by the asset columns, which are the same first eight columns the
/// profile and rule shapes carry.
/// </summary>
public class GetTaxPayerAssetListByTaxPayerId
{
    [JsonProperty("TaxPayerID")] public int TaxPayerId { get; set; }

    [JsonProperty("TaxPayerTypeID")] public int TaxPayerTypeId { get; set; }

    [JsonProperty("TaxPayerTypeName")] public string? TaxPayerTypeName { get; set; }

    [JsonProperty("TaxPayerRIN")] public string? TaxPayerRin { get; set; }

    [JsonProperty("AssetID")] public int AssetId { get; set; }

    [JsonProperty("AssetTypeID")] public int AssetTypeId { get; set; }

    [JsonProperty("AssetTypeName")] public string? AssetTypeName { get; set; }

    [JsonProperty("AssetRIN")] public string? AssetRin { get; set; }
}

/// <summary>
/// Adds the three profile columns to the asset list shape. Its eleven columns match the first
/// eleven of the rule and item shapes in both name and type.
/// </summary>
public class GetTaxPayerAssetProfileByTaxpayerId
{
    [JsonProperty("TaxPayerID")] public int TaxPayerId { get; set; }

    [JsonProperty("TaxPayerTypeID")] public int TaxPayerTypeId { get; set; }

    [JsonProperty("TaxPayerTypeName")] public string? TaxPayerTypeName { get; set; }

    [JsonProperty("TaxPayerRIN")] public string? TaxPayerRin { get; set; }

    [JsonProperty("AssetID")] public int AssetId { get; set; }

    [JsonProperty("AssetTypeID")] public int AssetTypeId { get; set; }

    [JsonProperty("AssetTypeName")] public string? AssetTypeName { get; set; }

    [JsonProperty("AssetRIN")] public string? AssetRin { get; set; }

    [JsonProperty("ProfileID")] public int ProfileId { get; set; }

    [JsonProperty("ProfileReferenceNo")] public string ProfileReferenceNo { get; set; }

    [JsonProperty("ProfileDescription")] public string? ProfileDescription { get; set; }
}
