/*
 * Holds every field as a string, while swiftEntities takes cobr_mto as double and flg_firma_auto
 * as int, so those two need converting before a call.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class InsertSwiftDTO
    {
        public string canal { get; set; }
        public string swf_bco { get; set; }
        public string ref_galdatra { get; set; }
        public string cobr_mto { get; set; }
        public string cobr_mnd { get; set; }
        public string tipo_msg { get; set; }
        public string mensaje { get; set; }
        public string flg_firma_auto { get; set; }
    }
}
