// A stand-in for Orchard Core, which is not served here (see README.md): a module's start-up class, whose
// ConfigureServices the host calls.
using Microsoft.Extensions.DependencyInjection;

namespace OrchardCore.Modules;

public abstract class StartupBase
{
    public virtual void ConfigureServices(IServiceCollection services)
    {
    }
}
