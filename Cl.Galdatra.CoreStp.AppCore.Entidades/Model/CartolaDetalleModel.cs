/*
 * Maps dbo.sce_memx rows. Its three properties form the composite key in Order 0, 1 and 2, so two
 * rows that differ only in linmem are distinct entities.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("dbo.sce_memx")]
    public class CartolaDetalleModel
    {
        [Key]
        [Column(Order = 0, TypeName = "numeric")]
        public decimal codmem { get; set; }
        [Key]
        [Column(Order = 1, TypeName = "numeric")]
        public decimal corlin { get; set; }
        [Key]
        [Column(Order = 2)]
        [StringLength(255)]
        public string linmem { get; set; }
    }
}
