/*
 * Wraps an array of document type templates, with the type name qualified because DocTypeTemplate
 * names this namespace.
 */
namespace Entities.ViewModelEntities.Admin.DocTypeTemplate
{
    public class ListDocTypeTemplate
    {
        public DomainEntities.DocTypeTemplate[] Items { get; set; }
    }
}
