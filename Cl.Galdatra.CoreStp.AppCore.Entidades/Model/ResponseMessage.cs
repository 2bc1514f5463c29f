/*
 * Carries an error code and a message as two strings, and both start as null.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    public class ResponseMessage
    {
        public string errorCode { get; set; }
        public string message { get; set; }
    }
}
