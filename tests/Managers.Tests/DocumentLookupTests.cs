/*
 * Tests master-data lookups and hierarchy folders by creating two countries, two dropdown metadata
 * items and two hierarchy folders in a loop. A business unit, document type and department are
 * then linked to them through id lists. The assertions read the linked lists, the folder path and
 * file-extension checks, and then delete the folder tree.
 */
using Entities.DomainEntities;
using Entities.ViewModelEntities.Admin.Country;
using Managers.Managers.Admin.Masters;
using Managers.Managers.FrontEndUser.Document;
using Xunit;

namespace Managers.Tests
{
    public class DocumentLookupTests
    {
        [Fact]
        public void Lookups()
        {
            var objF = new ManagerFactory();
            var M = objF.GetManager<MasterManager>();
            var D = objF.GetManager<DocumentManager>();
            for (int i = 0; i < 2; i++)
            {
                M.SaveCountry(new CountryDetails { CountryName = "C" });
                // The loop variable i sets both the parent id and the single dropdown value. The
                // second metadata item thus hangs under value 1 with the value "1".
                M.SaveDocumentTypeMetadata(new Metadata { MetadataName = "M", ControlType = "DropDown", ParentMetadataID = i, DropDownValues = new[] { "" + i } });
                // The second folder gets parent 1, so it is the child of the first.
                D.CreateHierarchyFolder(new Hierarchy { ParentHierarchyID = i, HierarchyName = "H" });
            }
            M.SaveBusinessUnit(new BusinessUnit { BusinessUnitName = "B", CountryIDs = "1,2" });
            M.SaveDocumentType(new DocumentType { DocumentTypeName = "T", MetadataIDs = "1,2", Folders = new[] { new Folder { FolderName = "R" }, new Folder { FolderName = "W", ParentFolderID = 1 } } });
            M.SaveDepartment(new DepartmentDetails { DepartmentName = "S", CountryIDs = "2" });
            var objDoc = new NewDocumentDomainEntity { BUID = 1, DocumentTypeID = 1, DropDownValueID = 1 };
            Assert.Equal((2, 1), (D.GetDataByBusinessUnitID(objDoc).Countries.Count, D.GetAllDataByBusinessUnitID(objDoc).Departments.Count));
            // Selecting dropdown value 1 yields the next dropdown's only value, "1".
            Assert.Equal((2, "1"), (D.GetDropdownMetaDataList(objDoc).MetadataList.Count, Assert.Single(D.GetNextMetaDataDropdown(objDoc).DropDownValues).Value));
            // Folder 2 (W) sits under folder 1 (R), so the path reads R/W. ".PDF" is accepted and
            // "exe" is not.
            Assert.Equal(("R/W", 1, 0), (D.GetFolderPath(1, 2), D.ValidateFileExtension(".PDF"), D.ValidateFileExtension("exe")));
            // Deleting hierarchy folder 1 also removes its child, so two rows go and no
            // hierarchies remain.
            Assert.Equal((2, 0), (D.DeleteHierarchyFolder(new Hierarchy { HierarchyID = 1 }), D.GetWorkSpaceHierarchy(new Hierarchy()).Hierarchies.Count));
        }
    }
}
