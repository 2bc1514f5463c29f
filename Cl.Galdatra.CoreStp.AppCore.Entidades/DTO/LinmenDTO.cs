/*
 * Holds four string fields, mdaori, mtodes, mdades and mtoori, with no parsing or checks.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class LinmenDTO
    {
        public string mdaori { get; set; }

        public string mtodes { get; set; }

        public string mdades { get; set; }

        public string mtoori { get; set; }
    }
}
