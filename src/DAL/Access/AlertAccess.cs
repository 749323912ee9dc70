using DAL.Interfaces.FrontEndUser.Alert;
using Entities.ViewModelEntities.FrontEndUser.Alert;
using System;

namespace DAL
{
    public class AlertAccess : DataAccessBase, IAlertAccess
    {
        public AlertAccess(SQLDataAccessFactory factory)
            : base(factory)
        {
        }

        public AlertViewModelEntity.AlertItems GetAlertItems(AlertViewModelEntity.AlertItems objAlert) => throw new NotImplementedException();
        public AlertViewModelEntity.AlertItems GetAlertMail() => throw new NotImplementedException();
        public bool UpdateAlertMailData(int TaskID, bool status) => throw new NotImplementedException();
        public AlertViewModelEntity.AlertItems GetAlertMailData(AlertViewModelEntity.AlertItems objAlert) => throw new NotImplementedException();
    }
}
