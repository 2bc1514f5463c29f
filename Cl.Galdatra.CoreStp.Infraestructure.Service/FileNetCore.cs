/*
 * Looks up and stores documents in a FileNet repository through a CMIS session. Connection must be
 * called first: it keeps the connection settings and opens the session that every query and upload
 * reuses, and ValidateConnection rejects calls made before that. FindByReferenceNumber searches
 * the OPEC type first and tries OPGE only when OPEC has no match. It maps the hit into MetaData
 * along with the document's folder path, and returns code "404" when neither type matches.
 * UploadDocument passes the content to CMISService and returns the document name and ID it
 * reports. Failures in both methods are rethrown as a new exception that keeps the original as its
 * inner exception.
 */
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using DotCMIS.Client;
using System;
using System.Threading.Tasks;

namespace Cl.Galdatra.CoreStp.Infraestructure.Service
{
    public class FileNetCore : IFileNetCore
    {
        /// <summary>
        /// Stays null until Connection runs, and ValidateConnection treats null as "not connected".
        /// </summary>
        private FilenetConnection conn;
        private ISession session;

		public void Connection(FilenetConnection conn)
		{
			this.conn = conn;
			// Each call opens a new session and replaces the previous one.
			this.session = new FileNetSession().Connect(this.conn);
		}


		public async Task<ResponseFilenet> FindByReferenceNumber(string referenceNumber)
		{
			try
			{
				ValidateConnection();
				OPGE document = null;
				OPEC documentOpec = null;

				// Busca documentos por OPEC en primer lugar
				documentOpec = GetDocument<OPEC>(referenceNumber);

				if (documentOpec != null)
				{
					// Rut keeps only the text before its first space, so "111 A" becomes "111"; a
					// value with no space is kept whole.
					return new ResponseFilenet()
					{
						Code = "200",
						Data = new MetaData()
						{
							RutCliente = documentOpec.Rut.Split(' ')[0],
							Flujo = "OPEC",
							EmailCliente = documentOpec.emailCliente,
							EmailEjecutivo = documentOpec.emailEjecutivo,
							Path = GetPathById<OPGE>(documentOpec.Id),
							Monto = documentOpec.sMonto,
							NombreCliente = documentOpec.nombreCliente,
							Oficina = documentOpec.numOficina,
							NumeroReferencia = referenceNumber
						}
					};
				}

				// Sino encuentra, busca en OPGE
				document = GetDocument<OPGE>(referenceNumber);

				// Reached only when the OPEC query returned null.
				if (document != null)
				{
					return new ResponseFilenet()
					{
						Code = "200",
						Data = new MetaData()
						{
							RutCliente = document.rutCliente,
							Flujo = "OPGE",
							EmailCliente = document.emailCliente,
							EmailEjecutivo = document.emailEjecutivo,
							Path = GetPathById<OPGE>(document.Id),
							Monto = document.sMonto,
							NombreCliente = document.nombreCliente,
							Oficina = document.Oficina,
							NumeroReferencia = referenceNumber
						}
					};
				}

				// Si el documento es null o no existe, devuelve 404.
				return new ResponseFilenet()
				{
					Code = "404"
				};
			}
			catch (Exception e)
			{
				// The cause's message is added to the new message and the cause is also kept as
				// the inner exception.
				throw new Exception($"Error FindByreferenceNumber {e.Message}", e);
			}
		}

		public async Task<ResponseFilenet> UploadDocument(FileNetConfigurationModel fileNetConfigurationModel, string folderPath, string documentName, string base64Content, ResponseFilenet responseFilenet)
        {
            try
            {
                ValidateConnection();

                // Guardo en el repositorio FILENET establecido
                var Repositorio = new CMISService<OPGE>(this.session).UploadDocument(fileNetConfigurationModel, folderPath, documentName, base64Content, responseFilenet);

                // Se realizó la ingesta y se rescatan los parámetros para tener el nombre del archivo y el ID del repositorio.
                string DocumentName = Repositorio["DocumentName"];
                string DocumentID = Repositorio["DocumentID"];

                // Retorna el mensaje de correcto.
                return new ResponseFilenet()
                {
                    Code = Repositorio != null ? "200" : "404",
                    Data = new MetaData()
                    {
                        DocumentId = DocumentID,
                        ValDocumentName = DocumentName
                    }
                };
            }
            catch (Exception e)
            {
                // The message does not include the cause's text, which is available only through
                // the inner exception.
                throw new Exception($"Error guardando el documento. GuardarDocumento", e);
            }
        }


        /// <summary>
        /// Matches numOperBanco against the reference number and requires non-null sMonto and
        /// EmailCliente. The caller treats a null result from Execute as no match.
        /// </summary>
        private T GetDocument<T>(string referenceNumber) where T : class, new()
        {
            return new CMISService<T>(this.session)
                .Where("numOperBanco", referenceNumber, "=")
                .WhereNotNull("sMonto")
                .WhereNotNull("EmailCliente")
                .Execute();
        }

        /// <summary>
        /// Returns the first path of the first parent folder of the object with this id.
        /// </summary>
        private string GetPathById<T>(string id) where T : class, new()
        {
            return new CMISService<T>(this.session)
                .GetObjectById(id).Parents[0].Paths[0];
        }

        private void ValidateConnection()
        {
            // Only the stored settings are checked, not whether the session is still usable.
            if(conn == null)
            {
                throw new Exception("FilenetService no tiene las configuraciones para conectarse");
            }
        }
    }
}
