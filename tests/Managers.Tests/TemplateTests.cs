/*
 * Checks that right, document-type and department templates carry their contents over when they
 * are assigned. IDs 5 and 9 are literals that no test creates, so the assignments work on bare
 * IDs. Each template is saved through TemplateManager, and the result is then read back through
 * the user, master or document managers.
 */
using System.Linq;
using Managers.Managers.Admin.Masters;
using Managers.Managers.Admin.Templates;
using Managers.Managers.Admin.Users;
using Managers.Managers.FrontEndUser.Document;
using Xunit;

namespace Managers.Tests
{
    public class TemplateTests
    {
        private readonly ManagerFactory objFactory = new();
        private TemplateManager T => objFactory.GetManager<TemplateManager>();
        private MasterManager M => objFactory.GetManager<MasterManager>();

        [Fact]
        public void Rights()
        {
            var objUsers = objFactory.GetManager<UserManager>();
            // Two rights are saved in the template, and the second one carries BUID 2.
            objUsers.AssignRightsFromRightTemplate(new() { UserID = 5, RightTemplateID = T.SaveRightTemplate(new() { TemplateName = "R", Rights = [new(), new() { BUID = 2 }] }) });
            // Index 1 is expected to be the second template right, so the order of the rights
            // survives the assignment.
            Assert.Equal(2, objUsers.GetUserRigths(5)[1].BUID);
            // With the flag true, the test expects no items even though one template exists.
            Assert.Empty(T.GetRightTemplateList(new(), true).Items);
        }

        [Fact]
        public void Folders()
        {
            // Folder B points to A through its template-local UniqueFolderID 2, not through a
            // stored FolderID.
            M.AssignDocTypeTemplate(new() { DocumentTypeID = 9, DocTypeTemplateID = T.SaveDocTypeTemplate(new() { TemplateName = "T", Folders = [new() { FolderName = "A", UniqueFolderID = 2 }, new() { FolderName = "B", UniqueFolderID = 3, ParentFolderID = 2 }], Metadata = [new() { MetadataID = M.SaveDocumentTypeMetadata(new() { MetadataName = "M" }) }] }) });
            // The test expects that parent link to become real folders, so B's path reads parent
            // first: "A/B".
            Assert.Equal("A/B", objFactory.GetManager<DocumentManager>().GetFolderPath(9, M.GetFoldersInDocType(9).Single(f => f.FolderName == "B").FolderID));
            Assert.Equal("M", Assert.Single(M.GetMetadataInDocType(9)).MetadataName);
        }

        [Fact]
        public void DocTypes()
        {
            int intIn = M.SaveDocumentType(new() { DocumentTypeName = "I" }), intOut = M.SaveDocumentType(new() { DocumentTypeName = "O" }), intID = T.SaveDepartmentTemplate(new() { TemplateName = "T", DocumentTypes = [new() { DocumentTypeID = intIn }] });
            // The template holds only "I", so with the flag true the test expects "O", the type
            // outside it.
            Assert.Equal(intOut, Assert.Single(T.GetDocTypesInDeptTemplate(intID, true)).DocumentTypeID);
            M.AssignDepartmentTemplate(new() { DepartmentID = 9, DepartmentTemplateID = intID });
            // Assigning the template is expected to give department 9 exactly the template's type
            // "I".
            Assert.Equal(intIn, Assert.Single(M.GetDocTypesInDepartment(9)).DocumentTypeID);
        }
    }
}
