// Stand-in for Volo.Abp.Ddd.Domain (not served by the registry): the repository marker.
namespace Volo.Abp.Domain.Repositories;

/// <summary>
/// Repository of TEntity keyed by TKey.
/// </summary>
public interface IRepository<TEntity, TKey> where TEntity : class
{
}
