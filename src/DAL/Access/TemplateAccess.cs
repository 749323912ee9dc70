/*
 * Reads and saves three kinds of templates, Right, DocType and Department, whose tables follow the
 * pattern {Kind}Template with a {Kind}TemplateID key. Listing and saving go through two generic
 * helpers that build table names from the kind. Saving serializes the entity to JSON once, lets
 * SQLite's JSON functions pull the header fields and child arrays out of it, and rebuilds each
 * child table's rows for the template.
 */
namespace DAL
{
    public class TemplateAccess : DataAccessBase, ITemplateAccess
    {
        public TemplateAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public RightTemplate GetRightTemplate(RightTemplate objRightTemplate) => Single<RightTemplate>("SELECT * FROM RightTemplate WHERE RightTemplateID=@p0", objRightTemplate.RightTemplateID);
        public ListRightTemplate GetRightTemplateList(ListRightTemplate objLstRightTemplateItems, bool isActive = false) => new ListRightTemplate { Items = Templates<RightTemplate>("Right", isActive) };
        public int SaveRightTemplate(RightTemplate RightTemplate) => SaveTemplate("Right", RightTemplate, "RightTemplateRight", "Rights", "BUID,CountryID,DepartmentID,DocumentTypeID,FolderID,CanView,CanEdit,CanApprove");
        public IList<RightsInRightTemplate> GetRigthsInRightTemplate(int RightTemplateID) => List<RightsInRightTemplate>("SELECT * FROM RightTemplateRight WHERE RightTemplateID=@p0", RightTemplateID);
        public DocTypeTemplate GetDocTypeTemplate(DocTypeTemplate objTemplate) => Single<DocTypeTemplate>("SELECT * FROM DocTypeTemplate WHERE DocTypeTemplateID=@p0", objTemplate.DocTypeTemplateID);
        public ListDocTypeTemplate GetDocTypeTemplateList(ListDocTypeTemplate objListTemplateItems, bool isActive = false) => new ListDocTypeTemplate { Items = Templates<DocTypeTemplate>("DocType", isActive) };

        public int SaveDocTypeTemplate(DocTypeTemplate objTemplate) => SaveTemplate("DocType", objTemplate, "Folder", "Folders", "FolderName,ParentFolderID,UniqueFolderID", "DocTypeTemplateMetadata", "Metadata", "MetadataID,Sequence");
        public int ActiveInactiveDocTypeTemplate(DocTypeTemplate objTemplate) => Execute("UPDATE DocTypeTemplate SET IsActive=@p1 WHERE DocTypeTemplateID=@p0", objTemplate.DocTypeTemplateID, objTemplate.IsActive);
        public IList<Folder> GetFoldersInDocTypeTemplate(int DoctypeID) => List<Folder>("SELECT * FROM Folder WHERE DocTypeTemplateID=@p0", DoctypeID);
        public IList<Metadata> GetMetaDataInDocTypeTemplate(int DoctypeTemplateID) => List<Metadata>("SELECT * FROM Metadata JOIN DocTypeTemplateMetadata USING (MetadataID) WHERE DocTypeTemplateID=@p0 ORDER BY Sequence", DoctypeTemplateID);
        public int SaveDepartmentTemplate(DepartmentTemplate objDeptTemplate) => SaveTemplate("Department", objDeptTemplate, "DepartmentTemplateDocType", "DocumentTypes", "DocumentTypeID");
        public ListDepartmentTemplate GetDeptTemplateList(ListDepartmentTemplate objListDeptTemplates) => new ListDepartmentTemplate { Items = Templates<DepartmentTemplate>("Department", false) };
        public DepartmentTemplate GetDeptTemplate(DepartmentTemplate objDeptTemplate) => Single<DepartmentTemplate>("SELECT * FROM DepartmentTemplate WHERE DepartmentTemplateID=@p0", objDeptTemplate.DepartmentTemplateID);
        /// <summary>
        /// The IN test yields 1 or 0 and is compared with NotIn. False returns the types in the
        /// template, and true returns the non-deleted types outside it.
        /// </summary>
        public IList<DocumentType> GetDocTypesInDeptTemplate(int DeptTemplateID, bool NotIn = false) => List<DocumentType>("SELECT * FROM DocumentType WHERE IsDeleted=0 AND (DocumentTypeID IN (SELECT DocumentTypeID FROM DepartmentTemplateDocType WHERE DepartmentTemplateID=@p0))<>@p1", DeptTemplateID, NotIn);
        public int ActiveInactiveDepartmentTemplate(DepartmentTemplate objTemplate) => Execute("UPDATE DepartmentTemplate SET IsActive=@p1 WHERE DepartmentTemplateID=@p0", objTemplate.DepartmentTemplateID, objTemplate.IsActive);

        /// <summary>
        /// False binds as 0, so any IsActive of 0 or more matches; true binds as 1 and keeps only
        /// the active templates.
        /// </summary>
        private T[] Templates<T>(string strKind, bool blnActive) where T : new() => [.. List<T>($"SELECT * FROM {strKind}Template WHERE IsActive>=@p0", blnActive)];

        private int SaveTemplate(string strKind, object objTemplate, params string[] strItems)
        {
            string strJson = JsonSerializer.Serialize(objTemplate);
            // With no column list, the SELECT fills the table by position, so the table needs
            // exactly these three columns in this order. An ID of 0 becomes NULL and SQLite
            // assigns a new one, while an existing ID replaces that row; last_insert_rowid then
            // gives the inserted row.
            int intID = Insert($"INSERT OR REPLACE INTO {strKind}Template SELECT NULLIF(@p0->>'{strKind}TemplateID', 0), @p0->>'TemplateName', @p0->>'IsActive'", strJson);
            // strItems comes in triples of child table, JSON array property and column list.
            // DocType passes two triples, which are read at i = 0 and i = 3.
            for (int i = 0; i < strItems.Length; i += 3)
            {
                // Example: the list 'MetadataID,Sequence' becomes value->>'MetadataID',
                // value->>'Sequence'. The template's old child rows are deleted first, so only the
                // rows from the JSON array remain.
                Execute($"DELETE FROM {strItems[i]} WHERE {strKind}TemplateID=@p1; INSERT INTO {strItems[i]} ({strKind}TemplateID,{strItems[i + 2]}) SELECT @p1, value->>'{strItems[i + 2].Replace(",", "', value->>'")}' FROM json_each(@p0->'{strItems[i + 1]}')", strJson, intID);
            }
            return intID;
        }
    }
}
