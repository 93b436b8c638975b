// Stand-in for Furion's ITransient: a Furion host registers the types that carry it as transient services.
namespace Furion.DependencyInjection;

public interface ITransient
{
}
