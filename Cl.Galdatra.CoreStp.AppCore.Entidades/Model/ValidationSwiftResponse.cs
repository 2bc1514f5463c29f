/*
 * Holds the same errorCode and message pair as ResponseMessage, without sharing a base type.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    public class ValidationSwiftResponse 
    {
        public string errorCode { get; set; }
        public string message { get; set; }
    }
}
