/*
 * Stores master data such as languages, countries, departments, suppliers, document types,
 * metadata and business units through a few generic helpers. Key names a table's key column, Get
 * loads one row by it, Find lists rows by a name search, and InLink lists rows that are, or are
 * not, linked to an owner. Save upserts an entity by matching its properties to the table's
 * columns. Link rewrites an owner's link rows from a comma-separated ID string, so each save
 * method calls Save first and passes the returned ID to Link.
 */
namespace DAL
{
    public partial class MasterAccess : DataAccessBase, IMasterAccess
    {
        public MasterAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public LanguageDetail GetLanguage(LanguageDetail objLanguageDetail) => Get<LanguageDetail>("Language", objLanguageDetail.LanguageID);
        public LstLanguageItems GetLanguageList(LstLanguageItems objLstLanguageItems) => With(objLstLanguageItems, o => o.LanguageItems = Find<LanguageDetail>("Language", o.SearchText));
        public int SaveLanguage(LanguageDetail languageDetail) => Save("Language", languageDetail);
        public CountryDetails GetCountry(CountryDetails objCountryDetail) => Get<CountryDetails>("Country", objCountryDetail.CountryID);
        public ListCountryItems GetCountryList(ListCountryItems objLstCountryItems) => With(objLstCountryItems, o => o.CountryItems = Find<CountryDetails>("Country", o.SearchText));
        public int SaveCountry(CountryDetails CountryDetail) => Save("Country", CountryDetail);
        /// <summary>
        /// AND binds tighter than OR. A row matches the given ID, any ID in the list, or, when the
        /// ID is 0 and the list empty, every department that is not deleted.
        /// </summary>
        public IList<DepartmentDetails> GetDepartment(int departmentId, string departmentIds = "") => List<DepartmentDetails>("SELECT * FROM Department WHERE IsDeleted=0 AND (DepartmentID=@p0 OR " + InList("@p1", "DepartmentID") + " OR @p0=0 AND IFNULL(@p1,'')='')", departmentId, departmentIds);
        public IList<DepartmentDetails> GetDepartmentsInCountry(int countryId, bool notIn = false) => InLink<DepartmentDetails>("Department", "CountryDepartment", "CountryID", countryId, notIn);
        public Supplier GetSupplier(Supplier objSupplierDetail) => Get<Supplier>("Supplier", objSupplierDetail.SupplierID);
        public ListSuppliers GetSupplierList(ListSuppliers objListSuppliers) => With(objListSuppliers, o => o.SupplierItems = Find<Supplier>("Supplier", o.SearchText));
        public int SaveSupplier(Supplier Supplier) => Save("Supplier", Supplier);

        public int SaveDocumentType(DocumentType objDocumentType)
        {
            int intID = Save("DocumentType", objDocumentType);
            // ",key" stores each metadata ID's zero-based list position as Sequence, unlike the
            // 1-based catalog groups.
            Link("DocumentTypeMetadata", "DocumentTypeID", "MetadataID,Sequence", intID, objDocumentType.MetadataIDs, ",key");
            // Folders are saved after the document type so each can take its new ID; a null list
            // saves none.
            foreach (Folder objFolder in objDocumentType.Folders ?? new List<Folder>())
            {
                objFolder.DocumentTypeID = intID;
                // The saved ID is written back onto the folder so the caller sees it.
                objFolder.FolderID = Save("Folder", objFolder);
            }
            return intID;
        }

        /// <summary>
        /// Editing shares the save path; a nonzero key makes Save overwrite the existing row.
        /// </summary>
        public int EditDocumentType(DocumentType objDocumentType) => SaveDocumentType(objDocumentType);
        public DocumentType GetDocumentTypeList(DocumentType objDocumentType) => With(objDocumentType, o => o.DocumentTypes = Find<DocumentType>("DocumentType", o.SearchText, "IsDeleted=0"));
        public DocumentType GetDocumentTypeByID(int DocumentTypeID) => Get<DocumentType>("DocumentType", DocumentTypeID);
        public int DeleteDocumentType(DocumentType objDocumentType) => Execute("UPDATE DocumentType SET IsDeleted=1 WHERE DocumentTypeID=@p0", objDocumentType.DocumentTypeID);
        public IList<Metadata> GetMetaDataList(string metadataids = "", bool IsActive = true) => Metadatas(false, metadataids, IsActive);
        private List<Metadata> Metadatas(bool blnCatalog, string strIDs, bool blnActive, string strOrder = "") => List<Metadata>("SELECT * FROM Metadata WHERE IsCatalog=@p2 AND (IsActive OR NOT @p1) AND (IFNULL(@p0,'')='' OR " + InList("@p0", "MetadataID") + ")" + strOrder, strIDs, blnActive, blnCatalog);
        public int GetMaxUniqueFolderIDInDocType() => ScalarInt("SELECT MAX(UniqueFolderID) FROM Folder");
        public IList<Folder> GetFoldersInDocType(int DoctypeID) => List<Folder>("SELECT * FROM Folder WHERE DocumentTypeID=@p0 AND IsDeleted=0", DoctypeID);
        public IList<Metadata> GetMetadataInDocType(int DoctypeID) => List<Metadata>("SELECT m.* FROM Metadata m JOIN DocumentTypeMetadata USING (MetadataID) WHERE DocumentTypeID=@p0 ORDER BY Sequence", DoctypeID);
        public ListDepartmentItems GetDepartmentList(ListDepartmentItems objDepartment) => With(objDepartment, o => o.DepartmentItems = Find<DepartmentDetails>("Department", o.SearchText, "IsDeleted=0"));
        public int DeleteDepartment(DepartmentDetails objDepartment) => Execute("UPDATE Department SET IsDeleted=1 WHERE DepartmentID=@p0", objDepartment.DepartmentID);
        /// <summary>
        /// CountryIDs comes back as a comma-separated string, the form Link takes.
        /// </summary>
        public DepartmentDetails GetDepartmentByID(int DepartmentID) => Single<DepartmentDetails>("SELECT *, (SELECT group_concat(CountryID) FROM CountryDepartment WHERE DepartmentID=@p0) CountryIDs FROM Department WHERE DepartmentID=@p0", DepartmentID);
        public int EditDepartment(DepartmentDetails objDepartment) => SaveDepartment(objDepartment);

        public int SaveDepartment(DepartmentDetails objDepartment)
        {
            int intID = Save("Department", objDepartment);
            // A null ID string leaves that link table alone; an empty one clears the owner's
            // links.
            Link("CountryDepartment", "DepartmentID", "CountryID", intID, objDepartment.CountryIDs);
            Link("DepartmentDocumentType", "DepartmentID", "DocumentTypeID", intID, objDepartment.DocumentTypeIDs);
            return intID;
        }

        public IList<DocumentType> GetDocTypesInDepartment(int departmentId, bool notIn = false) => InLink<DocumentType>("DocumentType", "DepartmentDocumentType", "DepartmentID", departmentId, notIn);

        public int SaveBusinessUnit(Entities.DomainEntities.BusinessUnit objBU)
        {
            int intID = Save("BusinessUnit", objBU);
            Link("BusinessUnitCountry", "BUID", "CountryID", intID, objBU.CountryIDs);
            return intID;
        }

        public LstBusinessUnitItems GetBusinessUnitList(LstBusinessUnitItems objListBU) => With(objListBU, o => o.BusinessUnitItems = Find<BusinessUnitItem>("BusinessUnit", o.SearchText));
        public int ActiveInactiveBusinessUnit(Entities.DomainEntities.BusinessUnit objBU) => Execute("UPDATE BusinessUnit SET IsActive=@p1 WHERE BUID=@p0", objBU.BUID, objBU.IsActive);
        public Entities.DomainEntities.BusinessUnit GetBusinessUnit(int BUID) => Get<Entities.DomainEntities.BusinessUnit>("BusinessUnit", BUID);
        /// <summary>
        /// Passing 1 as the condition means countries are not filtered by IsDeleted.
        /// </summary>
        public IList<CountryDetails> GetCountriesInBusinessUnit(int businessUnitId, bool notIn = false) => InLink<CountryDetails>("Country", "BusinessUnitCountry", "BUID", businessUnitId, notIn, "1");

        public int SaveDocumentTypeMetadata(Metadata objMetadata)
        {
            int intID = Save("Metadata", objMetadata);
            // Serializes the values as a JSON array and trims the brackets, since Link wraps them
            // again. For example, ["A","B"] becomes "A","B", and json_each yields two string rows.
            Link("DropDownValue", "MetadataID", "Value", intID, objMetadata.DropDownValues == null ? null : JsonSerializer.Serialize(objMetadata.DropDownValues).Trim('[', ']'));
            return intID;
        }

        public Metadata GetDocumentTypeMetadata(int MetadataID) => Get<Metadata>("Metadata", MetadataID);
        public LstMetaData GetMetadataList(LstMetaData objLstMetadataItems) => With(objLstMetadataItems, o => o.MetadataItems = Find<Metadata>("Metadata", o.SearchText, "IsCatalog=0"));
        public DropDownMaster GetDropDownValues(DropDownMaster objLstMetadataItems) => With(objLstMetadataItems, o => o.DropDownValues = List<DropDownMaster>("SELECT * FROM DropDownValue WHERE MetadataID=@p0", o.MetadataID));
        public IList<Entities.DomainEntities.BusinessUnit> GetBusinessUnits() => List<Entities.DomainEntities.BusinessUnit>("SELECT * FROM BusinessUnit WHERE IsActive");
        /// <summary>
        /// The enum value's name serves as the table name and the name-column prefix. Excluding the
        /// entity's own ID lets it keep its name on edit, and NOCASE makes the check
        /// case-insensitive.
        /// </summary>
        public int IsExistsEntityName(int entityID, EntityType Type, string entityname) => ScalarInt($"SELECT COUNT(*) FROM {Type} WHERE {Type}Name=@p1 COLLATE NOCASE AND {Key($"{Type}")}<>@p0", entityID, entityname);

        /// <summary>
        /// BusinessUnit is the only table here whose key is not its name plus ID.
        /// </summary>
        private static string Key(string strTable) => strTable == "BusinessUnit" ? "BUID" : strTable + "ID";

        private T Get<T>(string strTable, int intID) where T : new() => Single<T>($"SELECT * FROM {strTable} WHERE {Key(strTable)}=@p0", intID);

        /// <summary>
        /// strWhere defaults to the always-true 1. A null search becomes empty, so all rows with a
        /// name are listed, ordered by name.
        /// </summary>
        private List<T> Find<T>(string strTable, string strSearch, string strWhere = "1") where T : new()
            => List<T>($"SELECT * FROM {strTable} WHERE {strWhere} AND {strTable}Name LIKE '%'||@p0||'%' ORDER BY {strTable}Name", strSearch ?? "");

        private List<T> InLink<T>(string strTable, string strLink, string strOwner, int intID, bool blnNotIn, string strWhere = "IsDeleted=0") where T : new()
            => List<T>($"SELECT * FROM {strTable} WHERE {strWhere} AND ({strTable}ID IN (SELECT {strTable}ID FROM {strLink} WHERE {strOwner}=@p0))<>@p1", intID, blnNotIn);

        private int Save(string strTable, object objEntity)
        {
            // Asks SQLite for the table's column names and keeps the entity's public properties
            // with exactly the same names. A key of 0 is dropped so the database assigns a new
            // one.
            List<PropertyInfo> lstColumns = Table("SELECT name FROM pragma_table_info(@p0)", strTable).Rows.Cast<DataRow>().Select(r => objEntity.GetType().GetProperty((string)r[0]))
                .Where(p => p != null && !(p.Name == Key(strTable) && Equals(p.GetValue(objEntity), 0))).ToList();
            // INSERT OR REPLACE deletes any row with the same key before inserting, so table
            // columns with no matching property fall back to their defaults. A Country with
            // CountryID 0 is inserted without the key, and callers use Insert's result as the row
            // ID.
            return Insert($"INSERT OR REPLACE INTO {strTable} ({string.Join(",", lstColumns.Select(p => p.Name))}) VALUES ({string.Join(",", lstColumns.Select((p, i) => "@p" + i))})", lstColumns.Select(p => p.GetValue(objEntity)).ToArray());
        }

        private void Link(string strTable, string strKey, string strItem, int intID, string strIDs, string strSequence = "")
        {
            if (strIDs != null)
            {
                // strSequence is appended after value, so ",key" adds the array index as a further
                // column: "3,8" gives (id,3,0) and (id,8,1).
                Execute($"DELETE FROM {strTable} WHERE {strKey}=@p0; INSERT INTO {strTable} ({strKey},{strItem}) SELECT @p0, value{strSequence} FROM json_each('['||@p1||']')", intID, strIDs);
            }
        }
    }
}
