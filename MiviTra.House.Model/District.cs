/*
 * Maps a district to the District table, places it in a City through CityID, and links the Block
 * and Community rows under it. Every member except ID and Name is JsonIgnore, so a Community
 * serialized with its District carries only those two and never loops back through CommunityList.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    [Table("District")]
    public class District
    {
        /// <summary>
        /// Both collections start empty, so callers can add to them right away.
        /// </summary>
        public District()
        {
            ID = Guid.NewGuid();
            LastUpdate = MiviTra.Common.DateTimeHelper.GetMyClockNow();
            BlockList = new HashSet<Block>();
            CommunityList = new HashSet<Community>();
        }

        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        [Display(Name = "名称")]
        [StringLength(20)]
        [Required(ErrorMessage="区县名称不能为空！")]
        public string Name { get; set; }
        
        [JsonIgnore]
        [ForeignKey("City")]
        public Guid CityID { get; set; }
        
       [Display(Name = "所在城市")]
       [JsonIgnore]
       public City City { get; set; }

       [JsonIgnore]
       public int Seq { get; set; }

       [Display(Name = "更新时间")]
       [JsonIgnore]
       public DateTime LastUpdate { get; set; }

       [JsonIgnore]
       public virtual ICollection<Block> BlockList { get; set; }
       [JsonIgnore]
       public virtual ICollection<Community> CommunityList { get; set; }

       public override string ToString()
       {
           return Name.ToString();
       }
    }
}
