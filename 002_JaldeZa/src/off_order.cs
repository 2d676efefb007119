/*
 * Logs in an app user. It splits the parameter into username and password, and passes a non-empty
 * password through cSecurity.EncryptMd5 before the lookup. It returns the callback name with a
 * payload of id, full name, branch id and role joined by "[/]", or an empty payload when no row
 * matches. Without a "[/]" in the parameter, reading the password throws.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Linq;
using JaldeZa.Properties;
using Newtonsoft.Json;

namespace JaldeZa
{   
    class off_order
    {
        public string[] appUserLogin(string param)
        {
            string[] aParam = param.Split(new string[] { "[/]" }, StringSplitOptions.None);
            string username = aParam[0];
            string password = aParam[1];

            if(!string.IsNullOrEmpty(password))
                password = cSecurity.EncryptMd5(password, cSecurity.passEncrypt);

            DataTable dataUser = BOtblUser.Select(username,password);

            string dataInfoUser = "";
            if (dataUser.Rows.Count != 0)
            {
                DataRow row = dataUser.Rows[0];

                int id = MyConvert.CVInt32(row["ID"]);
                string fullName = MyConvert.CVString(row["full_name"]);
                string brManagerId = MyConvert.CVString(row["branch_id"]);

                string typeUser = "user";
                // Only groups "01" maps to admin; any other value, including empty, is user.
                if (MyConvert.CVString(row["groups"]) == "01")
                    typeUser = "admin";

                dataInfoUser = id + "[/]" + fullName + "[/]" + brManagerId + "[/]" + typeUser;
            }

            return (new string[] { "setAppUser", dataInfoUser });
        }
    }
}
