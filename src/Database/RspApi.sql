CREATE TABLE Businesses (
    Id INT IDENTITY(1,1) PRIMARY KEY, TaxOfficeId INT, BusinessTypeId INT, BusinessRin NVARCHAR(50),
    BusinessName NVARCHAR(200), Lgaid INT, AssetTypeId INT, BusinessSectorId INT, BusinessSubSectorId INT,
    BusinessStructureId INT, BusinessOperationId INT, SizeId INT, ContactName NVARCHAR(200),
    BusinessNumber NVARCHAR(50), BusinessAddress NVARCHAR(200), ZoneId INT, BusinessCategoryId INT,
    Active BIT, CreatedBy INT, CreatedDate DATETIME2)
GO
CREATE TABLE ValidateTccs (Id INT IDENTITY(1,1) PRIMARY KEY, DateCreated DATETIME2)
GO
CREATE TABLE TaxPayers (
    TaxPayerID INT NOT NULL DEFAULT 0, TaxPayerTypeID INT NOT NULL DEFAULT 0,
    TaxPayerTypeName NVARCHAR(200), TaxPayerRIN NVARCHAR(200))
GO
CREATE TABLE TaxPayerAssets (
    TaxPayerID INT NOT NULL DEFAULT 0, TaxPayerTypeID INT NOT NULL DEFAULT 0,
    TaxPayerTypeName NVARCHAR(200), TaxPayerRIN NVARCHAR(200), AssetID INT NOT NULL DEFAULT 0,
    AssetTypeID INT NOT NULL DEFAULT 0, AssetTypeName NVARCHAR(200), AssetRIN NVARCHAR(200))
GO
CREATE TABLE TaxPayerAssetProfiles (
    TaxPayerID INT NOT NULL DEFAULT 0, TaxPayerTypeID INT NOT NULL DEFAULT 0,
    TaxPayerTypeName NVARCHAR(200), TaxPayerRIN NVARCHAR(200), AssetID INT NOT NULL DEFAULT 0,
    AssetTypeID INT NOT NULL DEFAULT 0, AssetTypeName NVARCHAR(200), AssetRIN NVARCHAR(200),
    ProfileID INT NOT NULL DEFAULT 0, ProfileReferenceNo NVARCHAR(200) NOT NULL,
    ProfileDescription NVARCHAR(200))
GO
CREATE TABLE AssessmentRules (
    TaxPayerID INT NOT NULL DEFAULT 0, TaxPayerTypeID INT NOT NULL DEFAULT 0,
    TaxPayerTypeName NVARCHAR(200), TaxPayerRIN NVARCHAR(200), AssetID INT NOT NULL DEFAULT 0,
    AssetTypeID INT NOT NULL DEFAULT 0, AssetTypeName NVARCHAR(200), AssetRIN NVARCHAR(200),
    ProfileID INT NOT NULL DEFAULT 0, ProfileReferenceNo NVARCHAR(200) NOT NULL,
    ProfileDescription NVARCHAR(200), AssessmentRuleID INT NOT NULL DEFAULT 0,
    AssessmentRuleCode NVARCHAR(200), AssessmentRuleName NVARCHAR(200),
    RuleRunID INT NOT NULL DEFAULT 0, RuleRunName NVARCHAR(200),
    PaymentFrequencyID INT NOT NULL DEFAULT 0, PaymentFrequencyName NVARCHAR(200),
    AssessmentAmount DECIMAL(18,2) NOT NULL DEFAULT 0, TaxYear INT NOT NULL DEFAULT 0,
    TaxMonth NVARCHAR(200), PaymentOptionID INT NOT NULL DEFAULT 0, PaymentOptionName NVARCHAR(200))
GO
CREATE TABLE AssessmentItems (
    TaxPayerID INT NOT NULL DEFAULT 0, TaxPayerTypeID INT NOT NULL DEFAULT 0,
    TaxPayerTypeName NVARCHAR(200), TaxPayerRIN NVARCHAR(200), AssetID INT NOT NULL DEFAULT 0,
    AssetTypeID INT NOT NULL DEFAULT 0, AssetTypeName NVARCHAR(200), AssetRIN NVARCHAR(200),
    ProfileID INT NOT NULL DEFAULT 0, ProfileReferenceNo NVARCHAR(200) NOT NULL,
    ProfileDescription NVARCHAR(200), AssessmentRuleID INT NOT NULL DEFAULT 0,
    AssessmentRuleCode NVARCHAR(200), AssessmentRuleName NVARCHAR(200),
    AssessmentItemID INT NOT NULL DEFAULT 0, AssessmentItemReferenceNo NVARCHAR(200) NOT NULL,
    AssessmentGroupID INT NOT NULL DEFAULT 0, AssessmentGroupName NVARCHAR(200),
    AssessmentSubGroupID INT NOT NULL DEFAULT 0, AssessmentSubGroupName NVARCHAR(200),
    RevenueStreamID INT NOT NULL DEFAULT 0, RevenueStreamName NVARCHAR(200),
    RevenueSubStreamID INT NOT NULL DEFAULT 0, RevenueSubStreamName NVARCHAR(200),
    AssessmentItemCategoryID INT NOT NULL DEFAULT 0, AssessmentItemCategoryName NVARCHAR(200),
    AssessmentItemSubCategoryID INT NOT NULL DEFAULT 0, AssessmentItemSubCategoryName NVARCHAR(200),
    AgencyID INT NOT NULL DEFAULT 0, AgencyName NVARCHAR(200), AssessmentItemName NVARCHAR(200),
    ComputationID INT NOT NULL DEFAULT 0, ComputationName NVARCHAR(200),
    TaxBaseAmount DECIMAL(18,2) NOT NULL DEFAULT 0, Percentage DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxAmount DECIMAL(18,2) NOT NULL DEFAULT 0)
GO
CREATE TABLE Assessments (
    TaxPayerID INT NOT NULL DEFAULT 0, TaxPayerTypeID INT NOT NULL DEFAULT 0,
    TaxPayerTypeName NVARCHAR(200), TaxPayerRIN NVARCHAR(200), AssetID BIGINT NOT NULL DEFAULT 0,
    AssetTypeID INT NOT NULL DEFAULT 0, AssetTypeName NVARCHAR(200), AssetRIN NVARCHAR(200),
    ProfileID BIGINT NOT NULL DEFAULT 0, ProfileReferenceNo NVARCHAR(200) NOT NULL,
    ProfileDescription NVARCHAR(200), AssessmentID BIGINT NOT NULL DEFAULT 0,
    AssessmentRefNo NVARCHAR(200) NOT NULL, AssessmentDate DATETIME2,
    AssessmentAmount DECIMAL(18,2) NOT NULL DEFAULT 0, SettlementDueDate DATETIME2,
    SettlementStatusID INT NOT NULL DEFAULT 0, SettlementStatusName NVARCHAR(200),
    SettlementDate DATETIME2, AssessmentNotes NVARCHAR(200), AssessmentRuleID INT NOT NULL DEFAULT 0,
    AssessmentRuleCode NVARCHAR(200), AssessmentRuleName NVARCHAR(200),
    AssessmentRuleAmount DECIMAL(18,2) NOT NULL DEFAULT 0, AssessmentItemID INT NOT NULL DEFAULT 0,
    AssessmentItemReferenceNo NVARCHAR(200) NOT NULL, AssessmentItemName NVARCHAR(200),
    TaxBaseAmount DECIMAL(18,2) NOT NULL DEFAULT 0, Percentage DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxAmount DECIMAL(18,2) NOT NULL DEFAULT 0)
GO
CREATE PROCEDURE usp_GetTaxPayerBasedOnProfileForSupplierByTaxPayerId @taxpayerid NVARCHAR(50) AS
SELECT * FROM TaxPayers WHERE TaxPayerID = @taxpayerid
GO
CREATE PROCEDURE usp_GetBusinessBasedOnProfileForSupplierbyTaxPayer @taxpayerid NVARCHAR(50) AS
SELECT * FROM TaxPayerAssets WHERE TaxPayerID = @taxpayerid
GO
CREATE PROCEDURE usp_GetTaxPayerAssetProfileByTaxpayerId @taxpayerid NVARCHAR(50) AS
SELECT * FROM TaxPayerAssetProfiles WHERE TaxPayerID = @taxpayerid
GO
CREATE PROCEDURE usp_GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId @taxpayerid NVARCHAR(50) AS
SELECT * FROM AssessmentRules WHERE TaxPayerID = @taxpayerid
GO
CREATE PROCEDURE usp_GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId @taxpayerid NVARCHAR(50) AS
SELECT * FROM AssessmentItems WHERE TaxPayerID = @taxpayerid
GO
CREATE PROCEDURE usp_GetAssessmentBasedOnProfileForSupplierByTaxPayerId @taxpayerid NVARCHAR(50) AS
SELECT * FROM Assessments WHERE TaxPayerID = @taxpayerid
GO
