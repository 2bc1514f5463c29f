/*
 * Exception subclass whose four constructors forward to the matching base constructors; the two
 * without a message argument substitute one class-wide default message.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.BusinessExceptions
{
    public class CargoAbonoException : Exception
    {
        public CargoAbonoException() : base(MensajePorDefecto) { }

        public CargoAbonoException(string message) : base(message) { }

        public CargoAbonoException(Exception innerException) : base(MensajePorDefecto, innerException) { }

        public CargoAbonoException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// The static initializer has run before any constructor reads this.
        /// </summary>
        private static readonly string MensajePorDefecto = "";
    }
}
