namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// Clase interna usada para ubicar segunPropiedad,posicion y largo
    ///  una propiedad del STP Mt942InfoAdicionalDTO
    /// </summary>
    internal class StpMt942Propiedad
    {
        /// <summary>
        /// Holds the values copied from one property's StpMt942Atributo for use in sorting and
        /// serializing.
        /// </summary>
        public string NombrePropiedad { get; set; }
        public int Posicion { get; set; }
        public int Largo { get; set; }
        /// <summary>
        /// valor is never assigned in ObtenerListaPropiedadesOrdenadas.
        /// </summary>
        public string valor { get; set; }
    }
}
