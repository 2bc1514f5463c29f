/*
 * Maps dbo.sce_mcd for Entity Framework with all 24 properties in one composite key, ordered by
 * Column Order 0 through 23. DbSet.Find therefore needs 24 values in that order, and no property
 * can be changed on a tracked entity. The first five columns use the same names and lengths (3, 2,
 * 2, 3, 5) as the leading columns of CartaDetalleModel and PlanillaModel.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("dbo.sce_mcd")]
    public class DetalleContableModel
    {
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
        public decimal codneg { get; set; }
        [Key]
        [Column(Order = 6, TypeName = "numeric")]
        public decimal codsec { get; set; }
        [Key]
        [Column(Order = 7, TypeName = "numeric")]
        public decimal nrorpt { get; set; }
        /// <summary>
        /// fecmov is a non-nullable DateTime, so a NULL in that column cannot be materialized into
        /// this property.
        /// </summary>
        [Key]
        [Column(Order = 8)]
        public DateTime fecmov { get; set; }
        [Key]
        [Column(Order = 9)]
        [StringLength(3)]
        public string cencos { get; set; }
        [Key]
        [Column(Order = 10)]
        [StringLength(2)]
        public string codusr { get; set; }
        [Key]
        [Column(Order = 11, TypeName = "numeric")]
        public decimal estado { get; set; }
        [Key]
        [Column(Order = 12, TypeName = "numeric")]
        public decimal oficon { get; set; }
        [Key]
        [Column(Order = 13)]
        [StringLength(12)]
        public string prtcli { get; set; }
        [Key]
        [Column(Order = 14, TypeName = "numeric")]
        public decimal indcli { get; set; }
        [Key]
        [Column(Order = 15)]
        [StringLength(10)]
        public string rutcli { get; set; }
        /// <summary>
        /// EF validation checks StringLength on SaveChanges. For example, a 31-character nomcli
        /// fails with a validation exception before any SQL is sent.
        /// </summary>
        [Key]
        [Column(Order = 16)]
        [StringLength(30)]
        public string nomcli { get; set; }
        [Key]
        [Column(Order = 17)]
        [StringLength(30)]
        public string dircli { get; set; }
        [Key]
        [Column(Order = 18)]
        [StringLength(30)]
        public string comcli { get; set; }
        [Key]
        [Column(Order = 19)]
        [StringLength(30)]
        public string ciucli { get; set; }
        [Key]
        [Column(Order = 20)]
        [StringLength(30)]
        public string paicli { get; set; }
        /// <summary>
        /// Every property, including free text such as desgen, takes part in entity identity, so
        /// rows that are identical in all 24 columns resolve to one tracked entity.
        /// </summary>
        [Key]
        [Column(Order = 21, TypeName = "numeric")]
        public decimal codfun { get; set; }
        [Key]
        [Column(Order = 22)]
        [StringLength(15)]
        public string operel { get; set; }
        [Key]
        [Column(Order = 23)]
        [StringLength(80)]
        public string desgen { get; set; }
    }
}
