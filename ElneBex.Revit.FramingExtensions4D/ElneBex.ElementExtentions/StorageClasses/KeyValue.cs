/*
 * Declares an empty storage class with no members.
 */
namespace ElneBex.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
