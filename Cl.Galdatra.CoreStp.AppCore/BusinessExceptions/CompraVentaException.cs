/*
 * Built like its sibling exceptions: the constructors pass straight to Exception, and those
 * lacking a message argument fall back to this class's own default.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.BusinessExceptions
{
    public class CompraVentaException : Exception
    {
        public CompraVentaException() : base(MensajePorDefecto) { }

        public CompraVentaException(string message) : base(message) { }

        /// <summary>
        /// Keeps the caught cause as InnerException while applying the default message.
        /// </summary>
        public CompraVentaException(Exception innerException) : base(MensajePorDefecto, innerException) { }

        public CompraVentaException(string message, Exception innerException) : base(message, innerException) { }

        private static readonly string MensajePorDefecto = "";
    }
}
