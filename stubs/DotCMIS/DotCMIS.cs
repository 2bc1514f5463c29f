// Stand-in for the DotCMIS client library, which no package registry here serves. It holds only
// the types and members that FileNetSession and CMISService call, under the library's names and
// signatures, so that those classes build unchanged against either. Its repository is a folder on
// this machine, not a FileNet server: AtomPubUrl is a file:// URL of a root folder and the
// repository is the folder RepositoryId under it. A CMIS folder is a folder; a document is its
// content file plus "<name>.cmis.json" with its properties; an object's id is its path in the
// repository, such as "/OPEC/instruccion.pdf".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using DotCMIS.Client;
using DotCMIS.Data;
using DotCMIS.Enums;

namespace DotCMIS
{
    public static class SessionParameter
    {
        public const string BindingType = "binding.type";
        public const string AtomPubUrl = "binding.atompub.url";
        public const string User = "user";
        public const string Password = "password";
        public const string RepositoryId = "repository.id";
    }

    public static class BindingType
    {
        public const string AtomPub = "atompub";
    }
}

namespace DotCMIS.Enums
{
    public enum VersioningState
    {
        None,
        Major,
        Minor,
        CheckedOut
    }
}

namespace DotCMIS.Data
{
    public interface IPropertyData
    {
        string QueryName { get; }
        object FirstValue { get; }
    }

    public interface IContentStream
    {
        string FileName { get; }
        string MimeType { get; }
        long? Length { get; }
        Stream Stream { get; }
    }
}

namespace DotCMIS.Data.Impl
{
    public class ContentStream : IContentStream
    {
        public string FileName { get; set; }
        public string MimeType { get; set; }
        public long? Length { get; set; }
        public Stream Stream { get; set; }
    }
}

namespace DotCMIS.Client
{
    public interface IItemEnumerable<T> : IEnumerable<T>
    {
    }

    public interface IQueryResult
    {
        IList<IPropertyData> Properties { get; }
    }

    public interface ICmisObject
    {
        string Id { get; }
        string Name { get; }
    }

    public interface IFileableCmisObject : ICmisObject
    {
        IList<IFolder> Parents { get; }
        IList<string> Paths { get; }
    }

    public interface IDocument : IFileableCmisObject
    {
    }

    public interface IFolder : IFileableCmisObject
    {
        IDocument CreateDocument(IDictionary<string, object> properties, IContentStream contentStream, VersioningState? versioningState);
    }

    public interface ISession
    {
        IItemEnumerable<IQueryResult> Query(string statement, bool searchAllVersions);
        ICmisObject GetObject(string objectId);
        ICmisObject GetObjectByPath(string path);
    }
}

namespace DotCMIS.Client.Impl
{
    public class SessionFactory
    {
        public static SessionFactory NewInstance()
        {
            return new SessionFactory();
        }

        public ISession CreateSession(IDictionary<string, string> parameters)
        {
            if (!parameters.TryGetValue(SessionParameter.BindingType, out var binding) || binding != BindingType.AtomPub)
                throw new ArgumentException("Only the AtomPub binding is supported");
            var raiz = new Uri(parameters[SessionParameter.AtomPubUrl]);
            if (!raiz.IsFile)
                throw new ArgumentException("The AtomPub URL must be a file:// URL here: " + raiz);
            var repositorio = Path.Combine(raiz.LocalPath, parameters[SessionParameter.RepositoryId]);
            if (!Directory.Exists(repositorio))
                throw new ArgumentException("Repository not found: " + parameters[SessionParameter.RepositoryId]);
            return new FolderSession(repositorio);
        }
    }

    internal class FolderSession : ISession
    {
        private const string Propiedades = ".cmis.json";
        private static readonly Regex Consulta = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+([\w:]+)(?:\s+WHERE\s+(.+))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Condicion = new Regex(@"\G\s*(?:AND\s+)?([\w:]+)\s*(?:=\s*'((?:\\.|[^'\\])*)'|IS\s+NOT\s+NULL)\s*", RegexOptions.IgnoreCase);

        internal string Root { get; }

        internal FolderSession(string root)
        {
            Root = root;
        }

        internal string FullPath(string path)
        {
            return Path.Combine(Root, path.Trim('/'));
        }

        public ICmisObject GetObject(string objectId)
        {
            return GetObjectByPath(objectId);
        }

        /// <summary>
        /// A missing path throws ArgumentException here, where DotCMIS throws
        /// CmisObjectNotFoundException.
        /// </summary>
        public ICmisObject GetObjectByPath(string path)
        {
            var ruta = "/" + path.Trim('/');
            if (Directory.Exists(FullPath(ruta)))
                return new FolderObject(this, ruta);
            if (File.Exists(FullPath(ruta) + Propiedades))
                return new DocumentObject(this, ruta);
            throw new ArgumentException("Object not found: " + path);
        }

        /// <summary>
        /// searchAllVersions is ignored. Unlike DotCMIS, which sends any statement to the server,
        /// this stub reads only SELECT * FROM a type with = and IS NOT NULL conditions joined by
        /// AND, so any other operator or clause throws ArgumentException here.
        /// </summary>
        public IItemEnumerable<IQueryResult> Query(string statement, bool searchAllVersions)
        {
            var consulta = Consulta.Match(statement);
            if (!consulta.Success)
                throw new ArgumentException("Unsupported query: " + statement);
            // Each condition is (property, literal), a null literal standing for IS NOT NULL.
            var condiciones = new List<KeyValuePair<string, string>>();
            var donde = consulta.Groups[2].Success ? consulta.Groups[2].Value : "";
            var fin = 0;
            for (var m = Condicion.Match(donde); m.Success && m.Length > 0; m = m.NextMatch())
            {
                condiciones.Add(new KeyValuePair<string, string>(m.Groups[1].Value,
                    m.Groups[2].Success ? Regex.Replace(m.Groups[2].Value, @"\\(.)", "$1") : null));
                fin = m.Index + m.Length;
            }
            if (fin != donde.Length)
                throw new ArgumentException("Unsupported condition: " + donde.Substring(fin));

            var resultados = new List<IQueryResult>();
            foreach (var archivo in Directory.EnumerateFiles(Root, "*" + Propiedades, SearchOption.AllDirectories).OrderBy(a => a, StringComparer.Ordinal))
            {
                var ruta = "/" + Path.GetRelativePath(Root, archivo.Substring(0, archivo.Length - Propiedades.Length)).Replace('\\', '/');
                var propiedades = Leer(ruta);
                if (!propiedades.TryGetValue("cmis:objectTypeId", out var tipo)
                    || !string.Equals(tipo as string, consulta.Groups[1].Value, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (condiciones.All(c => propiedades.TryGetValue(c.Key, out var valor) && valor != null
                    && (c.Value == null || Convert.ToString(valor, CultureInfo.InvariantCulture) == c.Value)))
                    resultados.Add(new QueryResult(propiedades));
            }
            return new ItemEnumerable<IQueryResult>(resultados);
        }

        internal IDictionary<string, object> Leer(string ruta)
        {
            var propiedades = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var json = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FullPath(ruta) + Propiedades));
            foreach (var par in json)
            {
                switch (par.Value.ValueKind)
                {
                    case JsonValueKind.String: propiedades[par.Key] = par.Value.GetString(); break;
                    case JsonValueKind.Number: propiedades[par.Key] = par.Value.GetDecimal(); break;
                    case JsonValueKind.True:
                    case JsonValueKind.False: propiedades[par.Key] = par.Value.GetBoolean(); break;
                    case JsonValueKind.Null: propiedades[par.Key] = null; break;
                    default: propiedades[par.Key] = par.Value.GetRawText(); break;
                }
            }
            propiedades["cmis:objectId"] = ruta;
            propiedades["cmis:name"] = Path.GetFileName(ruta);
            return propiedades;
        }

        internal void Escribir(string ruta, IDictionary<string, object> properties, IContentStream contentStream)
        {
            if (File.Exists(FullPath(ruta)) || File.Exists(FullPath(ruta) + Propiedades))
                throw new ArgumentException("A document named " + Path.GetFileName(ruta) + " already exists in " + Path.GetDirectoryName(ruta));
            using (var archivo = File.Create(FullPath(ruta)))
                contentStream.Stream.CopyTo(archivo);
            File.WriteAllText(FullPath(ruta) + Propiedades, JsonSerializer.Serialize(properties));
        }
    }

    internal abstract class FileableObject : IFileableCmisObject
    {
        protected readonly FolderSession session;

        protected FileableObject(FolderSession session, string path)
        {
            this.session = session;
            Id = path;
        }

        public string Id { get; }

        public string Name
        {
            get { return Path.GetFileName(Id); }
        }

        public IList<string> Paths
        {
            get { return new List<string> { Id }; }
        }

        public IList<IFolder> Parents
        {
            get
            {
                var padre = Id == "/" ? null : Path.GetDirectoryName(Id).Replace('\\', '/');
                return padre == null ? new List<IFolder>() : new List<IFolder> { new FolderObject(session, padre) };
            }
        }
    }

    internal class FolderObject : FileableObject, IFolder
    {
        public FolderObject(FolderSession session, string path) : base(session, path)
        {
        }

        /// <summary>
        /// versioningState is ignored, since documents here keep no versions.
        /// </summary>
        public IDocument CreateDocument(IDictionary<string, object> properties, IContentStream contentStream, VersioningState? versioningState)
        {
            var ruta = Id.TrimEnd('/') + "/" + properties["cmis:name"];
            session.Escribir(ruta, properties, contentStream);
            return new DocumentObject(session, ruta);
        }
    }

    internal class DocumentObject : FileableObject, IDocument
    {
        public DocumentObject(FolderSession session, string path) : base(session, path)
        {
        }
    }

    internal class QueryResult : IQueryResult
    {
        public QueryResult(IDictionary<string, object> propiedades)
        {
            Properties = propiedades.Select(p => (IPropertyData)new PropertyData(p.Key, p.Value)).ToList();
        }

        public IList<IPropertyData> Properties { get; }
    }

    internal class PropertyData : IPropertyData
    {
        public PropertyData(string queryName, object firstValue)
        {
            QueryName = queryName;
            FirstValue = firstValue;
        }

        public string QueryName { get; }
        public object FirstValue { get; }
    }

    internal class ItemEnumerable<T> : IItemEnumerable<T>
    {
        private readonly IList<T> items;

        public ItemEnumerable(IList<T> items)
        {
            this.items = items;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
