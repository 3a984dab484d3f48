// Part of the service stand-in (see Program.cs): the partner sites' listing services WS_YZFC and
// WS_51maimaifang (contract WS_WelretraSoap), the operations the program calls. Each site keeps,
// in <data>/partners/<site>/: accounts.json (UserName, Password), images/<houseType>/ (uploaded
// images) and TranspondForSale.json / TranspondForRent.json (the posted listing rows).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using MiviTra.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServiceStandIn
{
    class PartnerService
    {
        readonly string dir;

        public PartnerService(string site)
        {
            dir = Path.Combine(Program.DataDir, "partners", site);
        }

        /// <summary>The site account exists with that password, and the token is the one its clients make of them.</summary>
        public bool CheckLogin(string token, string username, string password)
        {
            var accounts = JArray.Parse(File.ReadAllText(Path.Combine(dir, "accounts.json")));
            return accounts.Any(a => (string)a["UserName"] == username && (string)a["Password"] == password)
                && token == EncryptHelper.MD5Encrypt(username + password + "BK");
        }

        /// <summary>Stores the image and answers its name on the site; empty when the login fails.</summary>
        public string UploadImage(string token, string username, string password, byte[] fs, string houseType)
        {
            if (!CheckLogin(token, username, password))
                return "";
            string name = houseType + "/" + Guid.NewGuid().ToString("N") + ".jpg";
            string file = Program.FileUnder(Path.Combine(dir, "images"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, fs);
            return name;
        }

        public bool TranspondForSale(string token, string username, string password, DataTable dt)
        {
            return Keep("TranspondForSale", token, username, password, dt);
        }

        public bool TranspondForRent(string token, string username, string password, DataTable dt)
        {
            return Keep("TranspondForRent", token, username, password, dt);
        }

        /// <summary>Keeps the listing rows when the login holds and every image they name was uploaded.</summary>
        bool Keep(string list, string token, string username, string password, DataTable dt)
        {
            if (!CheckLogin(token, username, password))
                return false;
            foreach (DataRow r in dt.Rows)
                foreach (string image in (r.Table.Columns.Contains("HouseImages") ? r["HouseImages"].ToString() : "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    if (!File.Exists(Program.FileUnder(Path.Combine(dir, "images"), image) ?? ""))
                        return false;
            lock (this)
            {
                string file = Path.Combine(dir, list + ".json");
                var rows = File.Exists(file) ? JArray.Parse(File.ReadAllText(file)) : new JArray();
                foreach (JObject row in JArray.FromObject(dt))
                {
                    row["UserName"] = username;
                    rows.Add(row);
                }
                File.WriteAllText(file, rows.ToString());
            }
            return true;
        }
    }
}
