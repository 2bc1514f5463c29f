/*
 * Exception subclass with the same constructor set as its siblings; only the type differs, so
 * callers can catch it separately from other exceptions.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.BusinessExceptions
{
    public class NotificacionException : Exception
    {
        /// <summary>
        /// Supplying a message here replaces the text the base Exception would otherwise generate.
        /// </summary>
        public NotificacionException() : base(MensajePorDefecto) { }

        public NotificacionException(string message) : base(message) { }

        public NotificacionException(Exception innerException) : base(MensajePorDefecto, innerException) { }

        public NotificacionException(string message, Exception innerException) : base(message, innerException) { }

        private static readonly string MensajePorDefecto = "";
    }
}
