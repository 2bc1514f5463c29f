using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using DotCMIS.Client;
using DotCMIS.Data.Impl;
using DotCMIS.Enums;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Cl.Galdatra.CoreStp.Infraestructure.Service
{
    /// <summary>
    /// Queries, reads and files documents of the FileNet document class T over a CMIS session.
    /// </summary>
    public class CMISService<T> where T : class, new()
    {
        private readonly ISession session;
        private readonly List<string> condiciones = new List<string>();

        public CMISService(ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// The value enters the statement as a CMIS QL string literal, with \ and ' escaped by a
        /// backslash, since CMIS has no parameter binding.
        /// </summary>
        public CMISService<T> Where(string propiedad, string valor, string operador)
        {
            condiciones.Add($"{propiedad} {operador} '{valor.Replace("\\", "\\\\").Replace("'", "\\'")}'");
            return this;
        }

        public CMISService<T> WhereNotNull(string propiedad)
        {
            condiciones.Add($"{propiedad} IS NOT NULL");
            return this;
        }

        /// <summary>
        /// Maps the first result onto a new T: cmis:objectId onto Id, the other properties by name
        /// ignoring case. Returns null when nothing matches.
        /// </summary>
        public T Execute()
        {
            string consulta = $"SELECT * FROM {typeof(T).Name}";
            if (condiciones.Count > 0)
            {
                consulta += " WHERE " + string.Join(" AND ", condiciones);
            }

            IQueryResult resultado = session.Query(consulta, false).FirstOrDefault();
            if (resultado == null)
            {
                return null;
            }

            T entidad = new T();
            foreach (var propiedad in resultado.Properties)
            {
                string nombre = propiedad.QueryName == "cmis:objectId" ? "Id" : propiedad.QueryName;
                PropertyInfo destino = typeof(T).GetProperty(nombre, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (destino != null && propiedad.FirstValue != null)
                {
                    destino.SetValue(entidad, Convert.ChangeType(propiedad.FirstValue, destino.PropertyType, CultureInfo.InvariantCulture));
                }
            }

            return entidad;
        }

        public IDocument GetObjectById(string id)
        {
            return (IDocument)session.GetObject(id);
        }

        /// <summary>
        /// Files the decoded content as a new document of the flow's document class, with its
        /// title, client RUT and reference number, and returns its "DocumentName" and "DocumentID".
        /// </summary>
        public IDictionary<string, string> UploadDocument(FileNetConfigurationModel configuracion, string folderPath, string documentName, string base64Content, ResponseFilenet responseFilenet)
        {
            FileNetConfigurationModel.CustomProperty propiedades =
                responseFilenet.Data.Flujo == "OPGE" ? configuracion.PropiertiesOPGE :
                responseFilenet.Data.Flujo == "OPEC" ? configuracion.PropiertiesOPC : null;
            byte[] contenido = Convert.FromBase64String(base64Content);

            var properties = new Dictionary<string, object>
            {
                { "cmis:objectTypeId", propiedades.DocumentalClass },
                { "cmis:name", documentName },
                { propiedades.DocumentTittle, propiedades.DocumentTittleValue },
                { propiedades.Rut, responseFilenet.Data.RutCliente },
                { propiedades.ReferenceNumber, responseFilenet.Data.NumeroReferencia }
            };
            var contentStream = new ContentStream
            {
                FileName = documentName,
                MimeType = "application/octet-stream",
                Length = contenido.Length,
                Stream = new MemoryStream(contenido)
            };

            IFolder carpeta = (IFolder)session.GetObjectByPath(folderPath);
            IDocument documento = carpeta.CreateDocument(properties, contentStream, VersioningState.Major);

            return new Dictionary<string, string>
            {
                { "DocumentName", documento.Name },
                { "DocumentID", documento.Id }
            };
        }
    }
}
