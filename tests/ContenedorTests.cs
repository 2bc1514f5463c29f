/*
 * Builds the dependency container from the StpComposite registrations and checks what it yields.
 * Each service interface must resolve to its expected concrete class, the logger held by
 * TablonRepository must be named after that class, and the parameter repository must return a
 * function code for each bank type. Contenedor is shared by the other test classes, which each
 * build their own container and resolve inside a scope.
 */
using System;
using System.Linq;
using System.Reflection;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Enum;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using Cl.Galdatra.CoreStp.AppCore.Service;
using Cl.Galdatra.CoreStp.Dependency;
using Cl.Galdatra.CoreStp.Infraestructure.Repository;
using Cl.Galdatra.CoreStp.Infraestructure.Service;
using LightInject;
using Xunit;

namespace Cl.Galdatra.CoreStp.Tests
{
    public class ContenedorTests
    {
        /// <summary>
        /// Returns a new container on each call, so no two tests share instances; the caller owns
        /// the container and disposes it.
        /// </summary>
        internal static ServiceContainer Contenedor()
        {
            var container = new ServiceContainer();
            container.RegisterFrom<StpComposite>();
            return container;
        }

        [Fact]
        public void StpComposite_resolves_every_service_and_names_loggers_after_their_class()
        {
            BaseDatos.Limpiar();
            using (var container = Contenedor())
            using (container.BeginScope())
            {
                Assert.IsType<InyectorSwiftService>(container.GetInstance<IInyectorSwiftService>());
                Assert.IsType<NotificacionesServices>(container.GetInstance<INotificacionesServices>());
                Assert.IsType<FileNetService>(container.GetInstance<IFileNetService>());
                Assert.IsType<FileNetCore>(container.GetInstance<IFileNetCore>());
                Assert.IsType<Log4NetLogFactory>(container.GetInstance<ILogFactory>());
                Assert.IsType<ParametrosSceRepository>(container.GetInstance<IParametrosSceRepository>());
                Assert.IsType<SwiftInyectorRepository>(container.GetInstance<ISwiftInyectorRepository>());
                var tablon = Assert.IsType<TablonRepository>(container.GetInstance<ITablonRepository>());

                // Log is non-public, so it is read by reflection; the cast expects it to hold the
                // service ILogger type.
                var log = (ILogger)typeof(TablonRepository).GetProperty("Log", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tablon);
                // Memoria empties the shared memory appender, so the single event popped below can
                // only come from the Info call that follows.
                var memoria = LoggerTests.Memoria();
                log.Info("tablon cargado");
                Assert.Equal(typeof(TablonRepository).FullName, memoria.PopAllEvents().Single().LoggerName);
            }
        }

        [Fact]
        public void GetParametrosSce_gives_the_function_code_of_the_bank()
        {
            using (var container = Contenedor())
            using (container.BeginScope())
            {
                var repositorio = container.GetInstance<IParametrosSceRepository>();
                // Four bank types give two function codes, two types per code, so both members of
                // each pair are checked.
                Assert.Equal("CVI", repositorio.GetParametrosSce(Constantes.TipoBanco.CVI).CodigoFuncion);
                Assert.Equal("CVI", repositorio.GetParametrosSce(Constantes.TipoBanco.GALDATRA).CodigoFuncion);
                Assert.Equal("FTC", repositorio.GetParametrosSce(Constantes.TipoBanco.BCI).CodigoFuncion);
                Assert.Equal("FTC", repositorio.GetParametrosSce(Constantes.TipoBanco.FTC).CodigoFuncion);
            }
        }
    }
}
