/*
 * Declares the service-level SWIFT operations; each has the same signature as a method of
 * ISwiftInyectorRepository.
 */
using System;
using System.Collections.Generic;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO.outputs;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Service
{
    /// <summary>
    /// SWIFT jobs for a host.
    /// </summary>
    public interface IInyectorSwiftService
    {
        void SetSwift(InsertSwiftDTO insertSwiftDTO);

        List<ComprobanteSwift_Map> GetEncryptMt103Ack();

        /// <summary>
        /// Returns the decrypted acknowledgement as a string.
        /// </summary>
        string GetDecryptedMt103Ack(ComprobanteSwift_Map comprobanteSwiftMap);

        void InsAckFilenet(string uetr, string reff, DateTime fecha, string status);
    }
}
