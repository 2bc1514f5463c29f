/*
 * Groups repository id, user name, password, URL and folder as plain settable strings.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class FilenetConnection
    {
        public string RepositoryID { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string URL { get; set; }

        public string Folder { get; set; }
    }
}
