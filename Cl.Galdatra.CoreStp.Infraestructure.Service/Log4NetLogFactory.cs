/*
 * Loads the log4net XML configuration when constructed. It then returns a Logger bound to the
 * Info, Debug and Error methods of the log4net logger for the given type.
 */
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using System;

namespace Cl.Galdatra.CoreStp.Infraestructure.Service
{

    public class Log4NetLogFactory : ILogFactory
    {
        public Log4NetLogFactory()
        {
            log4net.Config.XmlConfigurator.Configure();
        }

        public ILogger GetLogger(Type type)
        {
            var log = log4net.LogManager.GetLogger(type);

            return new Logger(log.Info, log.Debug, log.Error);
        }
    }
}
