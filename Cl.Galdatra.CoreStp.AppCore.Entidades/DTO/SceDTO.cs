/*
 * Groups five code strings with related DTOs and ids. Its two methods join the codes in one fixed
 * order.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class SceDTO
    {
        public string codcct{get;set;}
        public string codpro{get;set;}
        public string codesp{get;set;}
        public string codofi{get;set;}
        public string codope{get;set;}
        public int fullrequestId{get;set;}
        public ClienteDTO datosCliente { get; set; }
        public SceCvdDTO sceCvdDTO { get; set; }
        public SceCvdFtDTO sceCvdFtDTO { get; set; }
        public long cvd_cdg_idrequest_comex { get; set; }
        /// <summary>
        /// Joins the codes with no separator, so "1"+"23" and "12"+"3" give the same text. A null
        /// code adds nothing.
        /// </summary>
        public string SceConcatenado() {
      
            return  codcct+codpro+codesp+codofi+codope;

        }

        /// <summary>
        /// Uses the same order with "-" between the parts, for example "753-20-03-000-X".
        /// </summary>
        public string SceSeparadoGuion()
        {
            return codcct + "-" + codpro + "-" + codesp + "-" + codofi + "-" + codope;
        }
    }
}
