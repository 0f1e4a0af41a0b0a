// Stand-in for Volo.Abp.Ddd.Domain (not served by the registry): the entity base with its Id.
namespace Volo.Abp.Domain.Entities;

/// <summary>
/// Entity with a key of type TKey.
/// </summary>
public abstract class Entity<TKey>
{
    public virtual TKey Id { get; protected set; }

    protected Entity()
    {
    }

    protected Entity(TKey id)
    {
        Id = id;
    }
}
