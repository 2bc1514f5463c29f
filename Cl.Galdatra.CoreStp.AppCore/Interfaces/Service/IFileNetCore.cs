/*
 * Describes one FileNet repository session. Connection is called first with the URL, credentials
 * and repository ID, and the lookup and upload calls then run against that session.
 */
using System.Threading.Tasks;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Service
{
    /// <summary>
    /// Document lookup and upload on one FileNet repository session.
    /// </summary>
    public interface IFileNetCore
    {
        void Connection(FilenetConnection conn);

        Task<ResponseFilenet> FindByReferenceNumber(string referenceNumber);

        /// <summary>
        /// Gets the caller's ResponseFilenet along with the folder, name and Base64 content, and
        /// returns one asynchronously.
        /// </summary>
        Task<ResponseFilenet> UploadDocument(FileNetConfigurationModel fileNetConfigurationModel, string folderPath, string documentName, string base64Content, ResponseFilenet responseFilenet);
    }
}
