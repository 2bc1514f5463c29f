/*
 * Registers the data context, logging, services and repositories in a LightInject container,
 * mapping each interface to one implementation. Any class whose constructor takes an ILogger gets
 * a logger made for that class by the single shared log factory.
 */
using System;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using Cl.Galdatra.CoreStp.AppCore.Service;
using Cl.Galdatra.CoreStp.Infraestructure.Repository;
using Cl.Galdatra.CoreStp.Infraestructure.Repository.Data;
using Cl.Galdatra.CoreStp.Infraestructure.Service;
using LightInject;

namespace Cl.Galdatra.CoreStp.Dependency
{
    public class StpComposite : ICompositionRoot
    {
        public void Compose(IServiceRegistry serviceRegistry)
        {
            // Gives one StpContext per scope, so components resolved in the same scope share it.
            serviceRegistry.Register(factory => new StpContext(), new PerRequestLifeTime());
            serviceRegistry.Register<Type, ILogger>((factory, type) => factory.GetInstance<ILogFactory>().GetLogger(type));
            serviceRegistry.Register<ILogFactory, Log4NetLogFactory>(new PerContainerLifetime());
            // Resolves an ILogger constructor parameter through the Type-keyed factory above,
            // passing the type that declares the constructor; building TablonRepository yields a
            // logger for TablonRepository.
            serviceRegistry
                .RegisterConstructorDependency<ILogger>((factory, info) => factory.GetInstance<Type, ILogger>(info.Member.DeclaringType));

            // These registrations set no lifetime, so LightInject makes a new instance on each
            // resolution.
            serviceRegistry.Register<IInyectorSwiftService, InyectorSwiftService>();
            serviceRegistry.Register<INotificacionesServices, NotificacionesServices>();
            serviceRegistry.Register<IFileNetService, FileNetService>();

            serviceRegistry.Register<IFileNetCore, FileNetCore>();

            serviceRegistry.Register<ITablonRepository, TablonRepository>();
            serviceRegistry.Register<IParametrosSceRepository, ParametrosSceRepository>();
            serviceRegistry.Register<ISwiftInyectorRepository, SwiftInyectorRepository>();           
        }
    }
}
