// Stand-in for Volo.Abp.Ddd.Domain (not served by the registry): the audited entity base.
namespace Volo.Abp.Domain.Entities.Auditing;

/// <summary>
/// Entity base of the audited entities; holds no audit member that the project calls.
/// </summary>
public abstract class FullAuditedEntity<TKey> : Entity<TKey>
{
    protected FullAuditedEntity()
    {
    }

    protected FullAuditedEntity(TKey id) : base(id)
    {
    }
}
