/*
 * Wraps IFileNetCore so that callers pass a FileNetConfigurationModel instead of managing the
 * session themselves. Each public call first opens a connection from the configuration. It then
 * forwards the request to the core and returns the core's task unchanged. Both steps run on the
 * same injected core, so the core keeps the session state between them.
 */
using System.Threading.Tasks;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;

namespace Cl.Galdatra.CoreStp.AppCore.Service
{
    /// <summary>
    /// Connects the FileNet core with the given settings, then hands it the job.
    /// </summary>
    public class FileNetService : IFileNetService
    {
        private readonly IFileNetCore fileNetCore;

        public FileNetService(IFileNetCore fileNetCore)
        {
            this.fileNetCore = fileNetCore;
        }

        public Task<ResponseFilenet> FindByReferenceNumber(FileNetConfigurationModel configuracion, string referenceNumber)
        {
            // Reconnects on every call, so a configuration for another repository takes effect
            // without any separate setup.
            this.Conectar(configuracion);
            return this.fileNetCore.FindByReferenceNumber(referenceNumber);
        }

        public Task<ResponseFilenet> UploadDocument(FileNetConfigurationModel configuracion, string folderPath, string documentName, string base64Content, ResponseFilenet responseFilenet)
        {
            this.Conectar(configuracion);
            // The configuration is passed again because the core's upload takes it as an argument
            // as well as the connection.
            return this.fileNetCore.UploadDocument(configuracion, folderPath, documentName, base64Content, responseFilenet);
        }

        /// <summary>
        /// Maps the configuration fields one to one onto a new FilenetConnection.
        /// </summary>
        private void Conectar(FileNetConfigurationModel configuracion)
        {
            this.fileNetCore.Connection(new FilenetConnection
            {
                URL = configuracion.ServiceUrl,
                UserName = configuracion.Username,
                Password = configuracion.Password,
                RepositoryID = configuracion.RepositoryId
            });
        }
    }
}
