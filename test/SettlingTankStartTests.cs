using System.Linq;
using Volo.Abp;
using Volo.Abp.Domain;
using Xunit;

namespace Zalvotia.Ics.SettlingTank;

public class SettlingTankStartTests
{
    [Fact]
    public void Domain_module_initializes_with_its_dependencies()
    {
        using var application = AbpApplicationFactory.Create<SettlingTankDomainModule>();
        application.Initialize();

        var modules = application.Modules.Select(module => module.Type).ToList();
        Assert.Contains(typeof(SettlingTankDomainSharedModule), modules);
        Assert.Contains(typeof(AbpDddDomainModule), modules);
    }
}
