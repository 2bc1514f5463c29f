/*
 * Checks the logger built by Log4NetLogFactory through the memory appender. Each test logs one
 * event, pops it, and compares its level, context properties and exception. The appender is
 * shared, so Memoria empties it before each use.
 */
using System;
using System.Linq;
using Cl.Galdatra.CoreStp.Infraestructure.Service;
using log4net;
using log4net.Appender;
using log4net.Core;
using Xunit;

namespace Cl.Galdatra.CoreStp.Tests
{
    /// <summary>
    /// Logger through Log4NetLogFactory, configured from App.config with a memory appender.
    /// </summary>
    public class LoggerTests
    {
        private readonly AppCore.Interfaces.Service.ILogger log = new Log4NetLogFactory().GetLogger(typeof(LoggerTests));
        private readonly MemoryAppender memoria = Memoria();

        /// <summary>
        /// The memory appender of App.config, emptied.
        /// </summary>
        internal static MemoryAppender Memoria()
        {
            // Single throws unless exactly one memory appender is configured in the repository of
            // the assembly that defines Logger.
            var memoria = LogManager.GetRepository(typeof(Logger).Assembly).GetAppenders().OfType<MemoryAppender>().Single();
            memoria.Clear();
            return memoria;
        }

        private static string[] Campos(LoggingEvent entrada)
        {
            // Reads the four context fields in a fixed order; a missing or non-string property
            // gives null.
            return new[] { "nmb_metodo", "canal", "cdg_referencia", "dsc_json_request" }.Select(c => entrada.LookupProperty(c) as string).ToArray();
        }

        [Fact]
        public void Detailed_Info_writes_its_fields_and_clears_the_json_afterwards()
        {
            // The arguments are message, canal, method, reference and JSON, as the expected field
            // order shows.
            log.Info("inyectando", "MUREX", "SetSwift", "REF-1", "{\"monto\":1}");

            var entrada = memoria.PopAllEvents().Single();
            Assert.Equal(Level.Info, entrada.Level);
            Assert.Equal(new[] { "SetSwift", "MUREX", "REF-1", "{\"monto\":1}" }, Campos(entrada));
            // After writing, the JSON property is reset to a single space rather than removed.
            Assert.Equal(" ", LogicalThreadContext.Properties["dsc_json_request"]);
        }

        [Fact]
        public void Detailed_Error_writes_the_fields_in_its_own_order_with_the_exception()
        {
            var causa = new InvalidOperationException("sin saldo");
            // Here the order is message, method, reference, JSON, canal and then the exception,
            // which the event keeps as the same object.
            log.Error("fallo", "SetSwift", "REF-2", "{}", "REALAIS", causa);

            var entrada = memoria.PopAllEvents().Single();
            Assert.Equal(Level.Error, entrada.Level);
            Assert.Equal(new[] { "SetSwift", "REALAIS", "REF-2", "{}" }, Campos(entrada));
            Assert.Same(causa, entrada.ExceptionObject);
        }

        [Fact]
        public void Info_with_metodo_writes_cvd_nmb_metodo()
        {
            log.Info("tablon", "GeTablon");

            // The short overload uses the cvd_nmb_metodo key, not nmb_metodo.
            Assert.Equal("GeTablon", memoria.PopAllEvents().Single().LookupProperty("cvd_nmb_metodo"));
        }
    }
}
