using Entities.DomainEntities;
using Managers.Managers.FrontEndUser.Document;
using Xunit;

namespace Managers.Tests
{
    public class DocumentLookupTests
    {
        [Fact]
        public void WorkspaceHierarchy()
        {
            DocumentManager objDocs = new ManagerFactory().GetManager<DocumentManager>();
            int intRoot = objDocs.CreateHierarchyFolder(new Hierarchy { HierarchyName = "BU", BUID = 1 });
            int intSub = objDocs.CreateHierarchyFolder(new Hierarchy { ParentHierarchyID = intRoot, HierarchyName = "Sub" });
            objDocs.CreateHierarchyFolder(new Hierarchy { ParentHierarchyID = intSub, HierarchyName = "Leaf" });
            objDocs.ReNameBUFolder(new Hierarchy { HierarchyID = intRoot, HierarchyName = "Unit" });
            Assert.Equal("Unit", objDocs.GetHierarchies(new Hierarchy())[0].HierarchyName);
            Assert.Equal(3, objDocs.GetWorkSpaceHierarchy(new Hierarchy()).Hierarchies.Count);
            Assert.Equal(2, objDocs.DeleteHierarchyFolder(new Hierarchy { HierarchyID = intSub }));
            Assert.Empty(objDocs.GetHierarchies(new Hierarchy { HierarchyID = intRoot }));
            Assert.Single(objDocs.GetWorkSpaceHierarchy(new Hierarchy { HierarchyID = intRoot }).Hierarchies);
            Assert.Equal((1, 0), (objDocs.ValidateFileExtension(".PDF"), objDocs.ValidateFileExtension("exe")));
        }
    }
}
