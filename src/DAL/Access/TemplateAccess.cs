using DAL.Interfaces.Admin.Templates;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Admin.DepartmentTemplate;
using Entities.ViewModelEntities.Admin.DocTypeTemplate;
using Entities.ViewModelEntities.Admin.RightTemplate;
using System;
using System.Collections.Generic;

namespace DAL
{
    public class TemplateAccess : DataAccessBase, ITemplateAccess
    {
        public TemplateAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public RightTemplate GetRightTemplate(RightTemplate objRightTemplate) => throw new NotImplementedException();
        public ListRightTemplate GetRightTemplateList(ListRightTemplate objLstRightTemplateItems, bool isActive = false) => throw new NotImplementedException();
        public int SaveRightTemplate(RightTemplate RightTemplate) => throw new NotImplementedException();
        public IList<RightsInRightTemplate> GetRigthsInRightTemplate(int RightTemplateID) => throw new NotImplementedException();
        public DocTypeTemplate GetDocTypeTemplate(DocTypeTemplate objTemplate) => throw new NotImplementedException();
        public ListDocTypeTemplate GetDocTypeTemplateList(ListDocTypeTemplate objListTemplateItems, bool isActive = false) => throw new NotImplementedException();
        public int SaveDocTypeTemplate(DocTypeTemplate objTemplate) => throw new NotImplementedException();
        public int ActiveInactiveDocTypeTemplate(DocTypeTemplate objTemplate) => throw new NotImplementedException();
        public IList<Folder> GetFoldersInDocTypeTemplate(int DoctypeID) => throw new NotImplementedException();
        public IList<Metadata> GetMetaDataInDocTypeTemplate(int DoctypeTemplateID) => throw new NotImplementedException();
        public int SaveDepartmentTemplate(DepartmentTemplate objDeptTemplate) => throw new NotImplementedException();
        public ListDepartmentTemplate GetDeptTemplateList(ListDepartmentTemplate objListDeptTemplates) => throw new NotImplementedException();
        public DepartmentTemplate GetDeptTemplate(DepartmentTemplate objDeptTemplate) => throw new NotImplementedException();
        public IList<DocumentType> GetDocTypesInDeptTemplate(int DeptTemplateID, bool NotIn = false) => throw new NotImplementedException();
        public int ActiveInactiveDepartmentTemplate(DepartmentTemplate objTemplate) => throw new NotImplementedException();
    }
}
