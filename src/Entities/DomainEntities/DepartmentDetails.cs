namespace Entities.DomainEntities
{
    public class DepartmentDetails : EntitiesBase
    {
        public int DepartmentID { get; set; }
        public string DepartmentName { get; set; }
    }
}
