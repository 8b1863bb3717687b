/*
 * Concrete subclass with no members, so the abstract response envelope can be instantiated.
 */
namespace GARDEZO.Entity.Messages
{
    public class GenericResponse : AbstractGenericResponse
    {
    }
}
