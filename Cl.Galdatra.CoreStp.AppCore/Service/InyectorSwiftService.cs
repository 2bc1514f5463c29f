/*
 * Implements the SWIFT service as a pass-through to the injected repository. Every method calls
 * the repository method of the same name with the same arguments and returns its result directly.
 * It adds no validation, caching or error handling, so repository exceptions reach the caller as
 * they are.
 */
using System;
using System.Collections.Generic;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO.outputs;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;

namespace Cl.Galdatra.CoreStp.AppCore.Service
{
    /// <summary>
    /// Hands each SWIFT job to the repository.
    /// </summary>
    public class InyectorSwiftService : IInyectorSwiftService
    {
        /// <summary>
        /// The only state; it is set once by the constructor and never replaced.
        /// </summary>
        private readonly ISwiftInyectorRepository swiftInyectorRepository;

        public InyectorSwiftService(ISwiftInyectorRepository swiftInyectorRepository)
        {
            this.swiftInyectorRepository = swiftInyectorRepository;
        }

        public void SetSwift(InsertSwiftDTO insertSwiftDTO)
        {
            this.swiftInyectorRepository.SetSwift(insertSwiftDTO);
        }

        public List<ComprobanteSwift_Map> GetEncryptMt103Ack()
        {
            return this.swiftInyectorRepository.GetEncryptMt103Ack();
        }

        public string GetDecryptedMt103Ack(ComprobanteSwift_Map comprobanteSwiftMap)
        {
            // The entry is passed on unchanged; decryption is done by the repository.
            return this.swiftInyectorRepository.GetDecryptedMt103Ack(comprobanteSwiftMap);
        }

        public void InsAckFilenet(string uetr, string reff, DateTime fecha, string status)
        {
            this.swiftInyectorRepository.InsAckFilenet(uetr, reff, fecha, status);
        }
    }
}
