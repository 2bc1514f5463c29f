namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// DTO que contiene la informacion 
    /// </summary>
    public class RngOpeDTO
    {
        /// <summary>
        /// Single nullable value; null means no value came back.
        /// </summary>
        public decimal? valor { get; set; }
     
    }
}
