/*
 * Lists eight entity kinds, numbered 0 to 7 in declaration order.
 */
namespace Entities
{
    public enum EntityType
    {
        Language,
        Country,
        Supplier,
        BusinessUnit,
        Department,
        DocumentType,
        Metadata,
        UserGroup
    }
}
