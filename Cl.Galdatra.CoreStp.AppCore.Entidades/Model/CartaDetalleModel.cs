/*
 * Maps each row of dbo.sce_xdoc for Entity Framework. Every one of the 11 properties carries
 * [Key], so a row's identity is the whole tuple, ordered by Column Order 0 through 10, and
 * DbSet.Find expects all 11 values in that order.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// DOCUMENTOS
    /// </summary>
    /// <remarks>
    /// SCE_XDOC
    /// </remarks>
    [Table("dbo.sce_xdoc")]
    public class CartaDetalleModel
    {
        /// <summary>
        /// Because each property is part of the key, EF will not let any of them change on a
        /// tracked entity, so a change has to be written as a removal plus an insert.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string codcct { get; set; }
        [Key]
        [Column(Order = 1)]
        [StringLength(2)]
        public string codpro { get; set; }
        [Key]
        [Column(Order = 2)]
        [StringLength(2)]
        public string codesp { get; set; }
        [Key]
        [Column(Order = 3)]
        [StringLength(3)]
        public string codofi { get; set; }
        [Key]
        [Column(Order = 4)]
        [StringLength(5)]
        public string codope { get; set; }
        [Key]
        [Column(Order = 5, TypeName = "numeric")]
        public decimal nrocor { get; set; }
        [Key]
        [Column(Order = 6)]
        [StringLength(3)]
        public string cencos { get; set; }
        [Key]
        [Column(Order = 7)]
        [StringLength(2)]
        public string codusr { get; set; }
        [Key]
        [Column(Order = 8, TypeName = "numeric")]
        public decimal coddoc { get; set; }
        /// <summary>
        /// fecing is a non-nullable DateTime, so a NULL in that column cannot be read into this
        /// property.
        /// </summary>
        [Key]
        [Column(Order = 9)]
        public DateTime fecing { get; set; }
        [Key]
        [Column(Order = 10, TypeName = "numeric")]
        public decimal codmem { get; set; }
    }
}
