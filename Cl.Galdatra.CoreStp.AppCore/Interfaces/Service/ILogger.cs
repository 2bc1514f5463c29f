using System;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Service
{
    /// <summary>
    /// Application log; the detailed overloads also set the context fields of the entry.
    /// </summary>
    public interface ILogger
    {
        void Info(string message);

        void Info(string message, string canal, string metodo, string referencia, string json);

        void Info(string message, string metodo);

        void Debug(string message);

        void Error(string message, Exception exception = null);

        void Error(string message, string metodo, Exception exception = null);

        void Error(string message, string metodo, string referencia, string json, string canal, Exception exception = null);
    }
}
