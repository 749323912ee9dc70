/*
 * Forwards template maintenance for right templates, document-type templates and department
 * templates to the template data-access interface, returning its results unchanged. As with the
 * other managers, DataAccessFactory must have been set by ManagerFactory.GetManager, otherwise
 * every call throws NullReferenceException. Some methods write this.DataAccessFactory and others
 * omit this; both read the same inherited property.
 */
using Entities.DomainEntities;
using DAL.Interfaces.Admin.Templates;
using Entities.ViewModelEntities.Admin.RightTemplate;
using System.Collections.Generic;
using Entities.ViewModelEntities.Admin.DocTypeTemplate;
using Entities.ViewModelEntities.Admin.DepartmentTemplate;

namespace Managers.Managers.Admin.Templates
{
    public class TemplateManager : ManagerBaseGeneric<User>
    {
        public RightTemplate GetRightTemplate(RightTemplate objRightTemplate)
        {
            ITemplateAccess iTemplateAccess = this.DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetRightTemplate(objRightTemplate);
        }
        /// <summary>
        /// isActive defaults to false, and the container is returned as the interface fills it.
        /// </summary>
        public ListRightTemplate GetRightTemplateList(ListRightTemplate objLstRightTemplateItems, bool isActive = false)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetRightTemplateList(objLstRightTemplateItems, isActive);
        }

        /// <summary>
        /// The int result is passed back uninterpreted, like the other save methods.
        /// </summary>
        public int SaveRightTemplate(RightTemplate RightTemplate)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.SaveRightTemplate(RightTemplate);
        }

        /// <summary>
        /// Forwards to the interface method spelled GetRigthsInRightTemplate.
        /// </summary>
        public IList<RightsInRightTemplate> GetRigthsInRightTemplate(int RightTemplateID)
        {
            ITemplateAccess iTemplateAccess = this.DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetRigthsInRightTemplate(RightTemplateID);
        }
        public DocTypeTemplate GetDocTypeTemplate(DocTypeTemplate objTemplate)
        {
            ITemplateAccess iTemplateAccess = this.DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetDocTypeTemplate(objTemplate);
        }
        /// <summary>
        /// isActive defaults to false, matching GetRightTemplateList.
        /// </summary>
        public ListDocTypeTemplate GetDocTypeTemplateList(ListDocTypeTemplate objListTemplateItems, bool isActive = false)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetDocTypeTemplateList(objListTemplateItems, isActive);
        }

        public int SaveDocTypeTemplate(DocTypeTemplate objTemplate)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.SaveDocTypeTemplate(objTemplate);
        }

        /// <summary>
        /// A single call both activates and deactivates, depending on what the interface reads from
        /// the template object.
        /// </summary>
        public int ActiveInactiveDocTypeTemplate(DocTypeTemplate objTemplate)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.ActiveInactiveDocTypeTemplate(objTemplate);
        }

        /// <summary>
        /// Although the parameter is named DoctypeID, it is passed to the template-folder lookup.
        /// </summary>
        public IList<Folder> GetFoldersInDocTypeTemplate(int DoctypeID)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetFoldersInDocTypeTemplate(DoctypeID);
        }

        /// <summary>
        /// Forwards to the interface method spelled GetMetaDataInDocTypeTemplate.
        /// </summary>
        public IList<Metadata> GetMetadataInDocTypeTemplate(int DoctypeTemplateID)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetMetaDataInDocTypeTemplate(DoctypeTemplateID);
        }

        public int SaveDepartmentTemplate(DepartmentTemplate objDeptTemplate)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.SaveDepartmentTemplate(objDeptTemplate);
        }

        /// <summary>
        /// Unlike the other two template list methods, this one has no isActive parameter.
        /// </summary>
        public ListDepartmentTemplate GetDeptTemplateList(ListDepartmentTemplate objListDeptTemplates)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetDeptTemplateList(objListDeptTemplates);
        }

        public DepartmentTemplate GetDeptTemplate(DepartmentTemplate objDeptTemplate)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetDeptTemplate(objDeptTemplate);
        }

        /// <summary>
        /// NotIn defaults to false and is forwarded with the template ID.
        /// </summary>
        public IList<DocumentType> GetDocTypesInDeptTemplate(int DeptTemplateID, bool NotIn = false)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.GetDocTypesInDeptTemplate(DeptTemplateID, NotIn);
        }

        public int ActiveInactiveDepartmentTemplate(DepartmentTemplate objTemplate)
        {
            ITemplateAccess iTemplateAccess = DataAccessFactory.GetTemplateInterface();
            return iTemplateAccess.ActiveInactiveDepartmentTemplate(objTemplate);
        }
    }
}
