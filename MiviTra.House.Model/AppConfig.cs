/*
 * Maps the AppConfig table, holding one client configuration string per company; CompanyID is both
 * the key and the foreign key to Company.
 */
using System.ComponentModel.DataAnnotations; 
using System.ComponentModel.DataAnnotations.Schema;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 客户端配置
    /// </summary>
    [Table("AppConfig")]
    public class AppConfig
	{
		/// <summary>
		/// 公司编号
		/// </summary>
        [Required(ErrorMessage = "公司信息不能为空！")]
        [Key]
        [ForeignKey("Company")]
		public System.Guid CompanyID {get;set;}
        /// <summary>
        /// Navigation property named by CompanyID's ForeignKey attribute; being virtual, Entity
        /// Framework can load it lazily.
        /// </summary>
        public virtual Company Company { get; set; }

		/// <summary>
		/// 客户端配置
		/// </summary>
		public string Config {get;set;}
	}
}
