// Stand-in for Furion's IPrivateDependency: marks a service that Furion registers for its own types only.
namespace Furion.DependencyInjection;

public interface IPrivateDependency
{
}
