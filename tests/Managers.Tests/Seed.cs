/*
 * Builds the full setup that a document submission needs, then submits one document and returns it
 * with the two approver user IDs. A country, a metadata field, a document type, a business unit, a
 * department and three users are created first. One Approver object then assigns approver1 to
 * level 1 and approver2 to level 2. Finally the author submits a document with one metadata value
 * and two assets.
 */
using System.Collections.Generic;
using System.Linq;
using Entities;
using Entities.DomainEntities;
using Entities.ViewModelEntities;
using Entities.ViewModelEntities.Admin.Country;
using Managers.Managers.Admin.Masters;
using Managers.Managers.Admin.Users;
using Managers.Managers.FrontEndUser.Document;

namespace Managers.Tests
{
    internal static class Seed
    {
        internal static (DocumentMetadataDomainEntity Doc, int Approver1, int Approver2) Submit(ManagerFactory objF)
        {
            MasterManager objM = objF.GetManager<MasterManager>();
            int intC = objM.SaveCountry(new CountryDetails { CountryName = "India" });
            int intMeta = objM.SaveDocumentTypeMetadata(new Metadata { MetadataName = "Region" });
            int intType = objM.SaveDocumentType(new DocumentType { DocumentTypeName = "Flyer", MetadataIDs = "" + intMeta });
            // The business unit and the department are saved inside the initializer, so their IDs
            // go straight into the approver record. The department carries the country and the
            // document type that the document uses later.
            Approver objA = new Approver { BUID = objM.SaveBusinessUnit(new BusinessUnit { BusinessUnitName = "Retail", CountryIDs = "" + intC }), CountryID = intC, DepartmentID = objM.SaveDepartment(new DepartmentDetails { DepartmentName = "Sales", CountryIDs = "" + intC, DocumentTypeIDs = "" + intType }), DocumentTypeID = intType };
            // The user IDs keep the order of the names: index 0 is the author, 1 is approver1 and
            // 2 is approver2.
            int[] arrU = "author approver1 approver2".Split(' ').Select(n => objF.GetManager<UserManager>().AddADUserIntoDB(new UserManagementViewModelEntities { UserName = n, StatusForEdit = true })).ToArray();
            // The approver's own ApprovalLevel serves as the loop counter, so the same object is
            // saved twice with only its level and UserIDs changed.
            for (objA.ApprovalLevel = 1; objA.ApprovalLevel <= 2; objA.ApprovalLevel++)
            {
                // The level doubles as the index into the user IDs, so level 1 gets approver1 and
                // level 2 gets approver2.
                objA.UserIDs = "" + arrU[objA.ApprovalLevel];
                objM.SaveAssignedApprovers(objA);
            }
            // The returned entity supplies TaskID and DocumentID to the callers. The submitting
            // user is arrU[0], the author.
            return (objF.GetManager<DocumentManager>().SaveDocumentInfoInTask(new DocumentMetadataDomainEntity { UserID = arrU[0], Title = "Flyer", BUID = objA.BUID, CountryID = intC, DepartmentID = objA.DepartmentID, DocumentTypeID = intType, MetadataValues = new List<DocumentMetaData> { new DocumentMetaData { MetadataID = intMeta, Value = "North" } }, Assets = "AS1 AS2".Split(' ').Select(n => new AssetDomainEntity { AssetNumber = n, AssetName = n }).ToList() }), arrU[1], arrU[2]);
        }
    }
}
