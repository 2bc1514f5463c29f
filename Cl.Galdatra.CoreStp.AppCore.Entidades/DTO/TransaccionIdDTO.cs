namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// DTO que contiene la informacion 
    /// </summary>
    public class TransaccionIdDTO
    {
        /// <summary>
        /// vlrGlosa is nullable. The other members are text.
        /// </summary>
        public string TransaccionId { get; set; }
        public string ContacReference { get; set; }
        public decimal? vlrGlosa { get; set;}
        public string CodigoError { get; set; }
        
    }
}
