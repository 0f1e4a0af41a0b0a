// Stores a terminal with the given code when a name is given, then looks the code up through the cache.
using System;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.SettlingTank.Clients;
using Zalvotia.Ics.SettlingTank.EntityFrameworkCore;

// With no arguments it prints usage and exits before the application or database starts.
if (args.Length == 0)
{
    Console.WriteLine("Usage: <device code> [terminal name]");
    return;
}

Directory.SetCurrentDirectory(AppContext.BaseDirectory);
using var application = await AbpApplicationFactory.CreateAsync<SettlingTankEntityFrameworkCoreModule>();
await application.InitializeAsync();
using var scope = application.ServiceProvider.CreateScope();
var dbContext = scope.ServiceProvider.GetRequiredService<SettlingTankDbContext>();
// Creates the schema only when the database does not exist yet; an existing database is left as it
// is.
dbContext.Database.EnsureCreated();

if (args.Length > 1)
{
    // The terminal gets a null tenant, the host side, which matches the null current tenant at the
    // lookup below.
    dbContext.SettlingTankClients.Add(new SettlingTankClient(Guid.NewGuid(), null, args[0], args[1], null, null, null));
    await dbContext.SaveChangesAsync();
}

// The cache is new in each run, so this reads the database and caches a found terminal.
var client = await scope.ServiceProvider.GetRequiredService<ISettlingTankClientRepository>().GetCacheAsync(args[0]);
Console.WriteLine(client == null ? $"No terminal with code {args[0]}." : $"Terminal {client.Code}: {client.Name}");
await application.ShutdownAsync();
