/*
 * Reads and writes company data in tblCompany. BindLogo loads the logo of the status 1 company
 * into a PictureEdit. UpLogo stores a picture as a JPEG thumbnail in any table and column it is
 * given, choosing SQL Server CE or SQL Server by MyVariable.m_globle_offline. GetCompany returns
 * the company rows as table "Table1".
 */
using System;
using System.Linq;

using System.Data;
using System.IO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;
using System.Drawing;


namespace JaldeZa
{
    class BOCompany
    {


        /// <summary>
        /// bingding logo
        /// </summary>
        /// <param name="_pic"></param>
        public static void BindLogo(DevExpress.XtraEditors.PictureEdit _pic)
        {

            try
            {

                string sqlComlogo = @"select logo from tblCompany where status =1";
                DataSet dslogo = DataAccess.MyExecuteDataset(sqlComlogo, "Table1");
                // Only the first status 1 row is used. Any exception while loading, such as a logo
                // value that is not a byte array, is caught and ignored, which leaves the picture
                // as it was.
                if (dslogo.Tables["Table1"].Rows.Count > 0)
                {
                    if (dslogo.Tables["Table1"].Rows[0]["logo"] != null)
                    {
                        _pic.Image = cControlUI.ByteArrayToImage((byte[])dslogo.Tables["Table1"].Rows[0]["logo"]);
                    }
                }

            }
            catch
            {

            }


        }
        public static void UpLogo(DevExpress.XtraEditors.PictureEdit Pic, string _tbl, string _imgCol, string _id, string _idValue)
        {
            // A null PictureEdit returns before any SQL is built.
            if (Pic == null) return;

            string sql = string.Empty;
                // The table, image column and id column names are joined into the SQL text inside
                // brackets. Only the image bytes and the id value are passed as parameters.
                sql = " update " + _tbl + " set [" + _imgCol + "] = @photo WHERE [" + _id + "] = @id";
            MemoryStream ms = new MemoryStream();
            try
            {
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sql);
                    // GetThumbnailImage resizes the image to the control's Width and Height, so
                    // the stored JPEG has the control's size and not the original's. A null
                    // Pic.Image throws, the catch swallows the error and nothing is written.
                    Image newimg = Pic.Image.GetThumbnailImage(Pic.Width, Pic.Height, null, System.IntPtr.Zero);

                    byte[] imgbyte = cControlUI.ImageToByte(newimg, System.Drawing.Imaging.ImageFormat.Jpeg);


                    cmd.Parameters.Add("@photo", System.Data.DbType.Binary).Value = imgbyte;
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _idValue;

                    DataAccess.MyExcuteCommand_Ce(cmd,"update logo");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sql);

                    Image newimg = Pic.Image.GetThumbnailImage(Pic.Width, Pic.Height, null, System.IntPtr.Zero);

                    byte[] imgbyte = cControlUI.ImageToByte(newimg, System.Drawing.Imaging.ImageFormat.Jpeg);

                    cmd.Parameters.Add("@photo", SqlDbType.Binary).Value = imgbyte;
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _idValue;

                    DataAccess.MyExcuteCommand(cmd, "update logo");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// lấy thông tân cty
        /// </summary>
        /// <returns></returns>
        public static DataSet GetCompany()
        {
            // There is no where clause, so rows of every status are returned, not only status 1.
            string sqlCom = @"select id,fullname,address,phone,website,fax,email,softname ,status from tblCompany ";
            return DataAccess.MyExecuteDataset(sqlCom, "Table1");
        }


    }
}
