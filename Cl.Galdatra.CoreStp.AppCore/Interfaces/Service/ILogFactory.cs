using System;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Service
{
    /// <summary>
    /// Builds the logger of a class, named after it.
    /// </summary>
    public interface ILogFactory
    {
        ILogger GetLogger(Type type);
    }
}
