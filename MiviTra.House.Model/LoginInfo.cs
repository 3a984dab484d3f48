/*
 * Serializable session record holding a machine ID, a token, the user's identity and the IDs named
 * by the @UserID, @CompanyID, @CityID and @ProvinceID sync filter parameters.
 */
using System;

namespace MiviTra.House.Model
{
	[Serializable]
	public class LoginInfo
	{
        public String ComputerID { get; set; }
        public String Token { get; set; }
		public Guid UserID {get;set;}
		public String Mobile {get;set;}
		public String Name {get;set;}
		public Guid CompanyID {get;set;}
		public Guid CityID {get;set;}
		public Guid ProvinceID {get;set;}
		public DateTime LoginTime {get;set;}
    }
}
