/*
 * Contract for the three template kinds, Right, DocType and Department, each of which can be
 * loaded by ID, listed and saved. Save methods return the template's ID, and the child queries
 * read a template's rights, folders, metadata or document types.
 */
namespace DAL.Interfaces.Admin.Templates
{
    public interface ITemplateAccess
    {
        RightTemplate GetRightTemplate(RightTemplate objRightTemplate);
        ListRightTemplate GetRightTemplateList(ListRightTemplate objLstRightTemplateItems, bool isActive = false);
        int SaveRightTemplate(RightTemplate RightTemplate);
        IList<RightsInRightTemplate> GetRigthsInRightTemplate(int RightTemplateID);
        DocTypeTemplate GetDocTypeTemplate(DocTypeTemplate objTemplate);
        ListDocTypeTemplate GetDocTypeTemplateList(ListDocTypeTemplate objListTemplateItems, bool isActive = false);
        int SaveDocTypeTemplate(DocTypeTemplate objTemplate);
        int ActiveInactiveDocTypeTemplate(DocTypeTemplate objTemplate);
        IList<Folder> GetFoldersInDocTypeTemplate(int DoctypeID);
        IList<Metadata> GetMetaDataInDocTypeTemplate(int DoctypeTemplateID);
        int SaveDepartmentTemplate(DepartmentTemplate objDeptTemplate);
        ListDepartmentTemplate GetDeptTemplateList(ListDepartmentTemplate objListDeptTemplates);
        DepartmentTemplate GetDeptTemplate(DepartmentTemplate objDeptTemplate);
        /// <summary>
        /// NotIn flips the result to the document types outside the template.
        /// </summary>
        IList<DocumentType> GetDocTypesInDeptTemplate(int DeptTemplateID, bool NotIn = false);
        int ActiveInactiveDepartmentTemplate(DepartmentTemplate objTemplate);
    }
}
