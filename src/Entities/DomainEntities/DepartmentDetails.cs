namespace Entities.DomainEntities
{
    public class DepartmentDetails : EntitiesBase
    {
        public int DepartmentID { get; set; }
        public int DepartmentTemplateID { get; set; }
    }
}
