/*
 * Declares data access for SWIFT work: storing a message, reading encrypted MT103
 * acknowledgements, decrypting one of them, and recording a FileNet acknowledgement.
 */
using System;
using System.Collections.Generic;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO.outputs;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository
{
    /// <summary>
    /// SWIFT message injection and MT103 acknowledgements for FileNet.
    /// </summary>
    public interface ISwiftInyectorRepository
    {
        void SetSwift(InsertSwiftDTO insertSwiftDTO);

        List<ComprobanteSwift_Map> GetEncryptMt103Ack();

        /// <summary>
        /// Takes the UETR, reference, date and status of one acknowledgement.
        /// </summary>
        void InsAckFilenet(string uetr, string reff, DateTime fecha, string status);

        string GetDecryptedMt103Ack(ComprobanteSwift_Map comprobanteSwiftMap);
    }
}
