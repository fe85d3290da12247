/*
 * Empty metadata class named by type_acc's MetadataType attribute, so that attribute adds no
 * annotations.
 */
namespace Prime.Data
{
    public class TypeAccMetaData
    {
    }
}
