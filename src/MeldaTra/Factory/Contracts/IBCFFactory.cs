using System;
using MeldaTra.Factory.Contracts;

namespace MeldaTra.Factory.Contracts
{
    public interface IBCFFactory : IDisposable
    {
        bool InitFactory(IBCFAppContext appContext);

        T GetService<T>() where T : class, IBCFService;

        T GetService<T>(string options) where T : class, IBCFService;
    }
}
