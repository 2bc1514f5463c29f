using System.Threading.Tasks;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Service
{
    /// <summary>
    /// FileNet jobs for a host, each connecting with the given settings first.
    /// </summary>
    public interface IFileNetService
    {
        Task<ResponseFilenet> FindByReferenceNumber(FileNetConfigurationModel configuracion, string referenceNumber);

        Task<ResponseFilenet> UploadDocument(FileNetConfigurationModel configuracion, string folderPath, string documentName, string base64Content, ResponseFilenet responseFilenet);
    }
}
