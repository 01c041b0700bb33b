/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace DataType
{
    public class IFAlexa
    {

    }
}
