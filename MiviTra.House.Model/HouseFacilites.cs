/*
 * Maps one link between a house and a dictionary item to the HouseFacilites table, so a house
 * linked to several items has several rows. Only ID is serialized to JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
	[Table("HouseFacilites")]
	public class HouseFacilites
	{
		/// <summary>
		/// Sets a fresh ID and the current time. The caller must fill HouseID, DictDataID, UserID
		/// and CompanyID.
		/// </summary>
		public HouseFacilites()
		{
			ID = Guid.NewGuid();
            LastUpdate =MiviTra.Common.DateTimeHelper.GetMyClockNow();
		}

        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        [Required(ErrorMessage="HouseID不能为空！")]
        [JsonIgnore]
        public Guid HouseID { get; set; }
       
       [JsonIgnore]
       public Guid DictDataID { get; set; }

        [JsonIgnore]
        public Guid UserID { get; set; }

        [JsonIgnore]
        public Guid CompanyID { get; set; }
       [Display(Name = "更新时间")]
       [JsonIgnore]
       public DateTime LastUpdate { get; set; }
    }
}
