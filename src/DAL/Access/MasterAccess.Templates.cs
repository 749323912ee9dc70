using DAL.Interfaces.Admin.Masters;
using Entities;
using Entities.DomainEntities;
using Entities.ViewModelEntities.Admin.Country;
using Entities.ViewModelEntities.Admin.Department;
using Entities.ViewModelEntities.Admin.Language;
using Entities.ViewModelEntities.Admin.MetaData;
using Entities.ViewModelEntities.Admin.OnLineImage;
using Entities.ViewModelEntities.Admin.Supplier;
using Entities.ViewModelEntities.Admin.UserGroup;
using Entities.ViewModelEntities.BusinessUnit;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public partial class MasterAccess
    {
        public IList<DocTypeTemplate> GetAllActiveDocTypeTemplates() => throw new NotImplementedException();
        public int AssignDocTypeTemplate(DocumentType objDocumentType) => throw new NotImplementedException();
        public IList<DepartmentTemplate> GetAllActiveDepartmentTemplates() => throw new NotImplementedException();
        public int AssignDepartmentTemplate(DepartmentDetails objDepartment) => throw new NotImplementedException();
    }
}
