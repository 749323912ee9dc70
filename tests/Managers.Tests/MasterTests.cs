/*
 * Exercises the master-data manager against a store that each test class instance builds through
 * its own ManagerFactory, which xUnit creates anew for every test. The tests save countries,
 * business units, document types, departments and metadata, then read them back through search and
 * lookup calls. The assertions pin down rename-in-place saves, case-insensitive substring search,
 * "not linked" lookups and duplicate-name checks.
 */
using Entities;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Admin.Country;
using Entities.ViewModelEntities.Admin.MetaData;
using Entities.ViewModelEntities.BusinessUnit;
using Managers.Managers.Admin;
using Managers.Managers.Admin.Masters;
using Managers.Managers.BusinessUnit;
using Xunit;

namespace Managers.Tests
{
    public class MasterTests
    {
        readonly ManagerFactory objF = new ManagerFactory();
        /// <summary>
        /// Resolved through the factory on every access, so each use goes through GetManager.
        /// </summary>
        MasterManager M => objF.GetManager<MasterManager>();

        [Fact]
        public void BusinessUnits()
        {
            int intC = M.SaveCountry(new CountryDetails { CountryName = "India" });
            M.SaveCountry(new CountryDetails { CountryName = "USA" });
            M.SaveCountry(new CountryDetails { CountryID = intC, CountryName = "Indien" });
            // "Indien" is the only one of the two stored names containing "die"
            // case-insensitively. A single hit means the save with an existing CountryID renamed
            // India rather than adding a third row.
            Assert.Single(M.GetCountryList(new ListCountryItems { SearchText = "DIE" }).CountryItems);
            int intID = M.SaveBusinessUnit(new BusinessUnit { BusinessUnitName = "Retail", CountryIDs = "" + intC });
            // The unit was linked only to India, so with the flag true the test expects the one
            // country outside the unit, USA.
            Assert.Equal("USA", Assert.Single(M.GetCountriesInBusinessUnit(intID, true)).CountryName);
            BusinessUnitManager objBU = objF.GetManager<BusinessUnitManager>();
            objBU.UpdateBusinessUnit(new BusinessUnitItem { BUID = intID, BusinessUnitName = "Pharma" });
            // "ARM" matches the new name "Pharma" only without regard to case, which also proves
            // the update replaced "Retail".
            Assert.Single(objBU.SearchBusinessUnit("ARM").BusinessUnitItems);
        }

        [Fact]
        public void Departments()
        {
            int intDoc = M.SaveDocumentType(new DocumentType { DocumentTypeName = "Flyer", Folders = new[] { new Folder { FolderName = "Web" } } });
            objF.GetManager<AdminManager>().SaveDocumentType(new DocumentType { DocumentTypeName = "Memo" });
            Assert.Single(M.GetFoldersInDocType(intDoc));
            // CountryIDs "5" is a literal ID that is not created here; the next assertion looks
            // the department up by that same number.
            int intDept = M.SaveDepartment(new DepartmentDetails { DepartmentName = "Sales", CountryIDs = "5", DocumentTypeIDs = "" + intDoc });
            Assert.Single(M.GetDepartmentInCountry(5));
            M.DeleteDocumentType(new DocumentType { DocumentTypeID = intDoc });
            // Deleting the document type is expected to drop its link to the department as well.
            Assert.Empty(M.GetDocTypesInDepartment(intDept));
            Assert.Equal(1, objF.GetManager<AdminManager>().test());
            M.DeleteDepartment(new DepartmentDetails { DepartmentID = intDept });
            // After its only department is deleted, GetDepartment(0) is expected to return
            // nothing.
            Assert.Empty(M.GetDepartment(0));
        }

        [Fact]
        public void MetadataNames()
        {
            int intID = M.SaveDocumentTypeMetadata(new Metadata { MetadataName = "Region", DropDownValues = new[] { "North", "South" } });
            // Re-saving with the same MetadataID is expected to replace the drop-down list, so the
            // stored order becomes South, East.
            M.SaveDocumentTypeMetadata(new Metadata { MetadataID = intID, MetadataName = "Region", DropDownValues = new[] { "South", "East" } });
            // Index 1 of the replaced list South, East is East.
            Assert.Equal("East", M.GetDropDownValues(new DropDownMaster { MetadataID = intID }).DropDownValues[1].Value);
            // ID 0 excludes no record, so the lower-case "region" is expected to count as a clash
            // with "Region".
            Assert.Equal(1, M.IsExistsEntityName(0, EntityType.Metadata, "region"));
            // Passing the record's own ID is expected to exclude that record, so its unchanged
            // name is not a duplicate.
            Assert.Equal(0, M.IsExistsEntityName(intID, EntityType.Metadata, "Region"));
        }
    }
}
