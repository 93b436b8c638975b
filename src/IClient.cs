/*
 * Empty marker interface; it declares no members for implementers to provide.
 */
namespace RenneVik.Client;

public interface IClient
{
}
