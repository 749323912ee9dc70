/*
 * Passes document-type requests straight to the admin data-access interface and returns its result
 * unchanged, with no checks, caching or error handling. Each method reads DataAccessFactory, which
 * is set only by ManagerFactory.GetManager, so a manager built with new, or from a factory that
 * found no "DBString" connection string, throws NullReferenceException on any call.
 */
using DAL.Interfaces;
using Entities.DomainEntities;
using System.Collections.Generic;

namespace Managers.Managers.Admin
{
    public class AdminManager : ManagerBaseGeneric<User>
    {
        public int test()
        {
            IAdminAccess iAdminAccess = DataAccessFactory.GetAdminInterface();
            return iAdminAccess.test();
        }

        public int SaveDocumentType(DocumentType objDocumentType)
        {
            IAdminAccess iAdminAccess = DataAccessFactory.GetAdminInterface();
            return iAdminAccess.SaveDocumentType(objDocumentType);
        }

        public DocumentType GetDocumentTypes(DocumentType objDocumentType)
        {
            IAdminAccess iAdminAccess = DataAccessFactory.GetAdminInterface();
            return iAdminAccess.GetDocumentTypes(objDocumentType);
        }
        /// <summary>
        /// Returns a list from IAdminAccess, unlike MasterManager.GetDocumentTypeList, which
        /// returns a single DocumentType from IAdminAccess's master counterpart.
        /// </summary>
        public IList<DocumentType> GetDocumentTypeList(DocumentType objDocumentType)
        {
            IAdminAccess iAdminAccess = DataAccessFactory.GetAdminInterface();
            return iAdminAccess.GetDocumentTypeList(objDocumentType);
        }
        public DocumentType GetDocumentTypeByID(int DocumentTypeID)
        {
            IAdminAccess iAdminAccess = DataAccessFactory.GetAdminInterface();
            return iAdminAccess.GetDocumentTypeByID(DocumentTypeID);
        }
        /// <summary>
        /// Deletes by ID here, while MasterManager.DeleteDocumentType takes the whole DocumentType
        /// object.
        /// </summary>
        public int DeleteDocumentType(int DocumentTypeID)
        {
            IAdminAccess iAdminAccess = DataAccessFactory.GetAdminInterface();
            return iAdminAccess.DeleteDocumentType(DocumentTypeID);
        }
    }
}
