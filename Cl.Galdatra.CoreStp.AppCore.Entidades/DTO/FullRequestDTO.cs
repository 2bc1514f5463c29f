/*
 * Pairs a long request id with a nullable int error code.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class FullRequestDTO
    {
        public long cvd_cdg_idrequest { get; set; }

        public int? cdg_error { get; set; }
    }
}
