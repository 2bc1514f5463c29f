using log4net;
using System;

namespace Cl.Galdatra.CoreStp.Infraestructure.Service
{
	/// <summary>
	/// The class implements ILogger interface.
	/// </summary>
	public class Logger : AppCore.Interfaces.Service.ILogger
    {
		/// <summary>
		/// The action Object
		/// </summary>
		private readonly Action<string> logDebug;

        /// <summary>
        /// The action Object
        /// </summary>
        private readonly Action<string, Exception> logError;

        /// <summary>
        /// The action Object
        /// </summary>
        private readonly Action<string> logInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="Logger"/> class.
        /// </summary>
        /// <param name="logInfo">The log information.</param>
        /// <param name="logDebug">The log debug.</param>
        /// <param name="logError">The log error.</param>
        public Logger(Action<string> logInfo, Action<string> logDebug, Action<string, Exception> logError)
        {
            this.logInfo = logInfo;
            this.logDebug = logDebug;
            this.logError = logError;
        }

		/// <summary>
		/// Logs the information.
		/// </summary>
		/// <param name="message">The message.</param>
		public void Info(string message)
        {
            logInfo.Invoke(message);
        }

		/// <summary>
		/// Logs the information.
		/// </summary>
		/// <param name="message">The message.</param>
		public void Info(string message, string canal, string metodo, string referencia, string json)
        {
            // Values go into log4net's logical thread context so a layout can write them as fields
            // of this entry. They follow async continuations of the same logical call.
            LogicalThreadContext.Properties["nmb_metodo"] = metodo;
            LogicalThreadContext.Properties["canal"] = canal;
            LogicalThreadContext.Properties["dsc_json_request"] = json;
            LogicalThreadContext.Properties["cdg_referencia"] = referencia;
            logInfo.Invoke(message);
            // Only the JSON is reset afterwards, to a single space rather than removed. Method,
            // channel and reference stay set and show on later entries until overwritten.
            LogicalThreadContext.Properties["dsc_json_request"] = " ";
        }

		/// <summary>
		/// Logs the information.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="metodo">The metodo for log specification.</param>
		public void Info(string message, string metodo)
        {
            // Uses key "cvd_nmb_metodo", not the "nmb_metodo" key of the detailed overloads. The
            // value stays set after logging.
            LogicalThreadContext.Properties["cvd_nmb_metodo"] = metodo;
            logInfo.Invoke(message);
        }

		/// <summary>
		/// Logs the information.
		/// </summary>
		/// <param name="message">The message.</param>
		public void Debug(string message)
        {
            logDebug.Invoke(message);
        }

		/// <summary>
		/// Logs the information.
		/// </summary>
		/// <param name="message">The Exception Message.</param>
		/// <param name="exception">The internal exception.</param>
		public void Error(string message, Exception exception = null)
        {
            // The exception may be null; the entry then has no stack trace.
            logError.Invoke(message, exception);
        }

        /// <summary>
        /// Logs the information.
        /// </summary>
        /// <param name="message">The Exception Message.</param>
        /// <param name="metodo">The Exception Message.</param>
        /// <param name="exception">The internal exception.</param>
        public void Error(string message, string metodo, Exception exception = null)
        {
            LogicalThreadContext.Properties["cvd_nmb_metodo"] = metodo;
            logError.Invoke(message, exception);
        }

        /// <summary>
        /// Logs the information.
        /// </summary>
        /// <param name="message">The Exception Message.</param>
        /// <param name="metodo">The id for metodo error.</param>
        /// <param name="exception">The internal exception.</param>
        public void Error(string message, string metodo, string referencia, string json, string canal, Exception exception = null)
        {
            // Same context keys as the detailed Info overload, but the parameter order differs:
            // metodo, referencia, json, canal.
            LogicalThreadContext.Properties["nmb_metodo"] = metodo;
            LogicalThreadContext.Properties["canal"] = canal;
            LogicalThreadContext.Properties["dsc_json_request"] = json;
            LogicalThreadContext.Properties["cdg_referencia"] = referencia;
            logError.Invoke(message, exception);
            LogicalThreadContext.Properties["dsc_json_request"] = " ";
        }
    }
}
