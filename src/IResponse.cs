/*
 * Empty marker interface; it declares no members for implementers to provide.
 */
namespace RenneVik;

public interface IResponse
{
}
