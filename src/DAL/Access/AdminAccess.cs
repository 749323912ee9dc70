using DAL.Interfaces;
using Entities.DomainEntities;
using System;
using System.Collections.Generic;

namespace DAL
{
    public class AdminAccess : DataAccessBase, IAdminAccess
    {
        public AdminAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public int test() => throw new NotImplementedException();
        public int SaveDocumentType(DocumentType objDocumentType) => throw new NotImplementedException();
        public DocumentType GetDocumentTypes(DocumentType objDocumentType) => throw new NotImplementedException();
        public IList<DocumentType> GetDocumentTypeList(DocumentType objDocumentType) => throw new NotImplementedException();
        public DocumentType GetDocumentTypeByID(int DocumentTypeID) => throw new NotImplementedException();
        public int DeleteDocumentType(int DocumentTypeID) => throw new NotImplementedException();
    }
}
