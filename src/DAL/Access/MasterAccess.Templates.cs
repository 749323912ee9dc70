/*
 * Copies template contents into real records: template folders and metadata go into a document
 * type, and template document types go into a department.
 */
namespace DAL
{
    public partial class MasterAccess
    {
        public IList<DocTypeTemplate> GetAllActiveDocTypeTemplates() => List<DocTypeTemplate>("SELECT * FROM DocTypeTemplate WHERE IsActive=1");
        /// <summary>
        /// Offsets the copies past existing IDs. With n = MAX(FolderID) = 50, a template folder
        /// with UniqueFolderID 3 and parent 2 becomes FolderID 53 with parent 52, while a parent of
        /// 0 stays 0; UniqueFolderID moves up by MAX(UniqueFolderID).
        /// </summary>
        public int AssignDocTypeTemplate(DocumentType objDocumentType) => Execute("INSERT INTO Folder (FolderID,DocumentTypeID,FolderName,ParentFolderID,UniqueFolderID) SELECT UniqueFolderID+n, @p0, FolderName, ParentFolderID+(ParentFolderID>0)*n, UniqueFolderID+m FROM Folder, (SELECT MAX(UniqueFolderID) m, MAX(FolderID) n FROM Folder) WHERE DocTypeTemplateID=@p1; INSERT OR IGNORE INTO DocumentTypeMetadata SELECT @p0, MetadataID, Sequence FROM DocTypeTemplateMetadata WHERE DocTypeTemplateID=@p1", objDocumentType.DocumentTypeID, objDocumentType.DocTypeTemplateID);
        public IList<DepartmentTemplate> GetAllActiveDepartmentTemplates() => List<DepartmentTemplate>("SELECT * FROM DepartmentTemplate WHERE IsActive=1");
        /// <summary>
        /// OR IGNORE skips rows that break a constraint instead of failing the insert.
        /// </summary>
        public int AssignDepartmentTemplate(DepartmentDetails objDepartment) => Execute("INSERT OR IGNORE INTO DepartmentDocumentType SELECT @p0, DocumentTypeID FROM DepartmentTemplateDocType WHERE DepartmentTemplateID=@p1", objDepartment.DepartmentID, objDepartment.DepartmentTemplateID);
    }
}
