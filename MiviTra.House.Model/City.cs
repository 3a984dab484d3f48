/*
 * Maps the City table: a named city with a Guid key and the ID of its province, held as a plain
 * Guid with no navigation property or foreign-key attribute.
 */
using System; 
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace MiviTra.House.Model
{
    /// <summary>
    /// 城市
    /// </summary>
    [Table("City")]
	public class City
	{
        public City()
        {
            // No timestamp is set; City has no LastUpdate, and GlobalSyncConfig syncs it by
            // @CityID without a compare field.
            this.ID = Guid.NewGuid();
        }

        /// <summary>
        /// 城市ID
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }
		/// <summary>
		/// 城市名称
		/// </summary>
        [StringLength(20)]
        [Display(Name = "名称")]
        [Required(ErrorMessage = "城市名称不能为空！")]
        public string Name { get; set; }

        /// <summary>
        /// 省份ID
        /// </summary>
        public Guid ProvinceID { get; set; }
    }
}
