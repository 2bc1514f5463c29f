/*
 * Maps dbo.sce_pli rows for Entity Framework with all 60 properties in one composite key, ordered
 * by Column Order 0 through 59. Identity is the entire row, so DbSet.Find needs 60 values in
 * Column Order sequence, and no property may be changed on a tracked entity; a change has to be
 * written as a removal plus an insert. The columns codcct through codope share names and lengths
 * with CartaDetalleModel and DetalleContableModel.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    //
    // Resumen:
    //     Entidad Planilla
    [Table("dbo.sce_pli")]
    public class PlanillaModel
    {
        /// <summary>
        /// Column Order sets the key order. Adding a property means giving it an Order value and
        /// shifting every later one, which also moves the argument positions expected by Find.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(7)]
        public string numpli { get; set; }
        /// <summary>
        /// fecpli and the other DateTime properties (fecing, fecact, anufec, apcfec, diefec,
        /// fecdec, fecdeb, feccre) are non-nullable, so a NULL in any of those columns cannot be
        /// read into this type.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public DateTime fecpli { get; set; }
        [Key]
        [Column(Order = 2)]
        [StringLength(3)]
        public string cencos { get; set; }
        /// <summary>
        /// cencos and codusr repeat the lengths (3 and 2) used by the same-named columns in
        /// CartaDetalleModel and DetalleContableModel.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [StringLength(2)]
        public string codusr { get; set; }
        [Key]
        [Column(Order = 4)]
        public DateTime fecing { get; set; }
        [Key]
        [Column(Order = 5)]
        public DateTime fecact { get; set; }
        [Key]
        [Column(Order = 6)]
        [StringLength(3)]
        public string codcct { get; set; }
        [Key]
        [Column(Order = 7)]
        [StringLength(2)]
        public string codpro { get; set; }
        [Key]
        [Column(Order = 8)]
        [StringLength(2)]
        public string codesp { get; set; }
        [Key]
        [Column(Order = 9)]
        [StringLength(3)]
        public string codofi { get; set; }
        [Key]
        [Column(Order = 10)]
        [StringLength(5)]
        public string codope { get; set; }
        [Key]
        [Column(Order = 11)]
        [StringLength(6)]
        public string codanu { get; set; }
        /// <summary>
        /// Numeric columns such as estado are declared with TypeName numeric and held as decimal.
        /// In the key they compare by decimal value, so 1 and 1.00 identify the same entity.
        /// </summary>
        [Key]
        [Column(Order = 12, TypeName = "numeric")]
        public decimal estado { get; set; }
        [Key]
        [Column(Order = 13)]
        [StringLength(6)]
        public string codoper { get; set; }
        [Key]
        [Column(Order = 14, TypeName = "numeric")]
        public decimal plzbcc { get; set; }
        /// <summary>
        /// rutcli and prtcli have the same lengths (10 and 12) as the like-named columns of
        /// DetalleContableModel.
        /// </summary>
        [Key]
        [Column(Order = 15)]
        [StringLength(10)]
        public string rutcli { get; set; }
        [Key]
        [Column(Order = 16)]
        [StringLength(12)]
        public string prtcli { get; set; }
        [Key]
        [Column(Order = 17, TypeName = "numeric")]
        public decimal indnom { get; set; }
        [Key]
        [Column(Order = 18, TypeName = "numeric")]
        public decimal inddir { get; set; }
        [Key]
        [Column(Order = 19, TypeName = "numeric")]
        public decimal codoci { get; set; }
        [Key]
        [Column(Order = 20, TypeName = "numeric")]
        public decimal tippln { get; set; }
        [Key]
        [Column(Order = 21)]
        [StringLength(6)]
        public string codcom { get; set; }
        [Key]
        [Column(Order = 22)]
        [StringLength(3)]
        public string concep { get; set; }
        /// <summary>
        /// anunum, apcnum and dienum share length 7 with numpli. Each one is followed in Order by a
        /// DateTime and a numeric column: anunum 23, anufec 24, anupbc 25; apcnum 27, apcfec 28,
        /// apcpbc 29; dienum 41, diefec 42, diepbc 43.
        /// </summary>
        [Key]
        [Column(Order = 23)]
        [StringLength(7)]
        public string anunum { get; set; }
        [Key]
        [Column(Order = 24)]
        public DateTime anufec { get; set; }
        [Key]
        [Column(Order = 25, TypeName = "numeric")]
        public decimal anupbc { get; set; }
        [Key]
        [Column(Order = 26)]
        [StringLength(2)]
        public string apctip { get; set; }
        [Key]
        [Column(Order = 27)]
        [StringLength(7)]
        public string apcnum { get; set; }
        [Key]
        [Column(Order = 28)]
        public DateTime apcfec { get; set; }
        [Key]
        [Column(Order = 29, TypeName = "numeric")]
        public decimal apcpbc { get; set; }
        [Key]
        [Column(Order = 30)]
        [StringLength(25)]
        public string motivo { get; set; }
        [Key]
        [Column(Order = 31, TypeName = "numeric")]
        public decimal numacu { get; set; }
        [Key]
        [Column(Order = 32)]
        [StringLength(25)]
        public string desacu { get; set; }
        [Key]
        [Column(Order = 33, TypeName = "numeric")]
        public decimal codpai { get; set; }
        [Key]
        [Column(Order = 34, TypeName = "numeric")]
        public decimal codmnd { get; set; }
        [Key]
        [Column(Order = 35, TypeName = "numeric")]
        public decimal codmndbc { get; set; }
        [Key]
        [Column(Order = 36, TypeName = "numeric")]
        public decimal mtoope { get; set; }
        [Key]
        [Column(Order = 37, TypeName = "numeric")]
        public decimal mtopar { get; set; }
        [Key]
        [Column(Order = 38, TypeName = "numeric")]
        public decimal mtodol { get; set; }
        [Key]
        [Column(Order = 39, TypeName = "numeric")]
        public decimal tipcam { get; set; }
        [Key]
        [Column(Order = 40, TypeName = "numeric")]
        public decimal mtonac { get; set; }
        [Key]
        [Column(Order = 41)]
        [StringLength(7)]
        public string dienum { get; set; }
        [Key]
        [Column(Order = 42)]
        public DateTime diefec { get; set; }
        [Key]
        [Column(Order = 43, TypeName = "numeric")]
        public decimal diepbc { get; set; }
        [Key]
        [Column(Order = 44)]
        [StringLength(7)]
        public string numdec { get; set; }
        [Key]
        [Column(Order = 45)]
        public DateTime fecdec { get; set; }
        [Key]
        [Column(Order = 46, TypeName = "numeric")]
        public decimal codadn { get; set; }
        [Key]
        [Column(Order = 47)]
        public DateTime fecdeb { get; set; }
        [Key]
        [Column(Order = 48)]
        [StringLength(15)]
        public string docnac { get; set; }
        [Key]
        [Column(Order = 49)]
        [StringLength(14)]
        public string docext { get; set; }
        [Key]
        [Column(Order = 50, TypeName = "numeric")]
        public decimal bcoext { get; set; }
        [Key]
        [Column(Order = 51, TypeName = "numeric")]
        public decimal numcre { get; set; }
        [Key]
        [Column(Order = 52)]
        public DateTime feccre { get; set; }
        [Key]
        [Column(Order = 53, TypeName = "numeric")]
        public decimal mndcre { get; set; }
        [Key]
        [Column(Order = 54, TypeName = "numeric")]
        public decimal mtocre { get; set; }
        [Key]
        [Column(Order = 55)]
        [StringLength(10)]
        public string codacu { get; set; }
        [Key]
        [Column(Order = 56)]
        [StringLength(10)]
        public string regacu { get; set; }
        [Key]
        [Column(Order = 57)]
        [StringLength(10)]
        public string rutacu { get; set; }
        /// <summary>
        /// EF validation on SaveChanges enforces StringLength. obspli accepts up to 255 characters,
        /// so a 256-character value fails with a validation exception before any SQL runs.
        /// </summary>
        [Key]
        [Column(Order = 58)]
        [StringLength(255)]
        public string obspli { get; set; }
        /// <summary>
        /// codeor is limited to one character, the narrowest string column here, so a two-character
        /// value fails validation.
        /// </summary>
        [Key]
        [Column(Order = 59)]
        [StringLength(1)]
        public string codeor { get; set; }
    }
}
