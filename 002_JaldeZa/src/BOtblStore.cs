/*
 * Reads and writes customer, supplier and other rows of the tblStore table, and fills DevExpress
 * editors with those rows for WinForms screens. Each database write has two branches chosen by
 * MyVariable.m_globle_offline: one builds a SqlCeCommand and runs it with
 * DataAccess.MyExcuteCommand_Ce, the other builds a SqlCommand and runs it with
 * DataAccess.MyExcuteCommand. Point and amount figures are derived from paid totals in
 * tblTransaction and a divisor stored in tblCusGrp. The text columns bank_place and accnum hold
 * numbers that the point queries cast to DECIMAL. The combobox helpers format each item as "id |
 * fullname", and the edit and add helpers rebuild an editor after a dialog form reports isOK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace JaldeZa
{
    /// <summary>
    /// Has only static members and keeps no state between calls. Every method works through the
    /// DataAccess, cSystemLib and MyConvert helpers and through the forms it opens.
    /// </summary>
    class BOtblStore
    {
        /// <summary>
        /// Doubles each single quote so the value can be placed inside a quoted SQL literal in the
        /// string-built queries below. For example, O'Hara becomes O''Hara. A null input returns
        /// null, and concatenating null into a query adds nothing, so the literal comes out as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes one tblStore row and returns the bool from the DataAccess execute call. When
        /// isEditt is false it inserts every listed column. When it is true it updates the row
        /// matching _bestore.ID, and first resyncs the copied names in other tables and writes a
        /// history entry. The SQL text is picked first and the parameters are bound afterwards, so
        /// both statements share the same parameter set.
        /// </summary>
        public static bool InsertOrUpdate(tblStore _bestore, bool isEditt)
        {
            bool _result = false;
            string str = "";

            if (!isEditt)
            {
                // The INSERT lists 33 columns, and each one needs a matching parameter in both
                // branches below. Point is not among them, so a new row gets whatever the table
                // supplies for it.
                str = " INSERT INTO [tblStore] ([id],[cha],[types],[grp],[fullname],[address]" +
          "  ,[phone],[fax],[bank_id],[bank_name],[bank_place],[accnum],[vatnum],[contactps],[open_date]" +
          "  ,[status],[branch_id],[branch_name],[supplierid],[card_id],[card_name],[remark],[sex],[birthday]" +
          "  ,[identity_card],[dateOfIssue],[PlaceOfIssue],[email],[vip],[amt],[begin_amt],[credit_amt],[debit_amt])" +
          "  VALUES ( @id,@cha,@types,@grp,@fullname,@address" +
          "  ,@phone,@fax,@bank_id,@bank_name,@bank_place,@accnum,@vatnum,@contactps,@open_date" +
          "  ,@status,@branch_id,@branch_name,@supplierid,@card_id,@card_name,@remark,@sex,@birthday" +
          "  ,@identity_card,@dateOfIssue,@PlaceOfIssue,@email,@vip,@amt,@begin_amt,@credit_amt,@debit_amt)";
            }
            else
            {
                // The UPDATE leaves id, cha, status, begin_amt, credit_amt and debit_amt
                // untouched. Binding their parameters below has no effect on this statement, so
                // editing a record can't change its status or its opening, credit or debit
                // amounts.
                str = " UPDATE [tblStore] SET types=@types,grp=@grp,fullname=@fullname,address=@address,[open_date] = @open_date" +
                " ,phone=@phone,fax=@fax,bank_id=@bank_id,bank_name=@bank_name,bank_place=@bank_place,accnum=@accnum,vatnum=@vatnum,contactps=@contactps" +
                " ,branch_id=@branch_id,branch_name =@branch_name,supplierid=@supplierid,card_id=@card_id,card_name =@card_name,remark=@remark,sex=@sex,birthday=@birthday" +
                " ,identity_card=@identity_card,dateOfIssue=@dateOfIssue,PlaceOfIssue=@PlaceOfIssue,email=@email,[vip]=@vip,amt=@amt" +
                "  WHERE id =@id ";

                // Holds the label for the history entry. It stays empty for any Types value other
                // than the three cases, and then the entry text is only the prefix.
                string supp_name = "";
                // The Types code decides which other table keeps a copy of this record's name.
                // "09" and "08" rows appear as imp_id in tbltransaction, and "05" rows appear as
                // supp_id in tblgoods. The copy is rewritten before the tblStore UPDATE runs, so
                // it is already changed when that UPDATE executes or fails.
                switch (_bestore.Types)
                {
                    case "09":
                        supp_name = "Khách lẻ";
                        // The N prefix makes the literal Unicode, so names with accented
                        // characters keep their characters in imp_name. Both the name and the id
                        // go through EscapeSql because they are placed inside quotes.
                        DataAccess.MyExecuteNonQuery("update tbltransaction set imp_name =N'" + EscapeSql(_bestore.Fullname) + "' where imp_id ='" + EscapeSql(_bestore.ID) + "'");
                        break;
                    case "08":
                        supp_name = "Khách sỉ";
                        DataAccess.MyExecuteNonQuery("update tbltransaction set imp_name =N'" + EscapeSql(_bestore.Fullname) + "' where imp_id ='" + EscapeSql(_bestore.ID) + "'");
                        break;
                    case "05":
                        supp_name = "nhà cung cấp";
                        // Updates the supplier name copied onto each goods row that points at this
                        // id. The statement is the same as the customer cases except for the table
                        // and column names.
                        DataAccess.MyExecuteNonQuery("update tblgoods set supp_name =N'" + EscapeSql(_bestore.Fullname) + "' where supp_id ='" + EscapeSql(_bestore.ID) + "'");
                        break;
                }
                // Logs the edit with code "02". The detail text joins Grp, Amt and Point, so for
                // example grp "G01", Amt 1500 and Point 15 give " Nhóm G01 / Tiền hàng 1500/ Điểm
                // 15". The entry is written only on the update path, never on insert.
                BOtblHis.InsUpd("02", "Sửa " + supp_name, " Nhóm " + _bestore.Grp + " / Tiền hàng " + _bestore.Amt + "/ Điểm " + _bestore.Point);
            }

            // SQL Server Compact has only the Unicode string types, so this branch binds NChar and
            // NVarChar where the server branch uses Char and VarChar for the same columns. Sizes
            // match in both branches, for example 6 for id and 2 for types.
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand replSqlCommand = new SqlCeCommand(str);
                replSqlCommand.Parameters.Add("@id", SqlDbType.NChar, 6).Value = _bestore.ID;
                replSqlCommand.Parameters.Add("@cha", SqlDbType.NChar, 1).Value = _bestore.Cha;
                replSqlCommand.Parameters.Add("@types", SqlDbType.NChar, 2).Value = _bestore.Types;
                replSqlCommand.Parameters.Add("@grp", SqlDbType.NChar, 5).Value = _bestore.Grp;
                replSqlCommand.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _bestore.Fullname;
                replSqlCommand.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = _bestore.Address;
                replSqlCommand.Parameters.Add("@phone", SqlDbType.NVarChar, 50).Value = _bestore.Phone;
                replSqlCommand.Parameters.Add("@fax", SqlDbType.NVarChar, 50).Value = _bestore.Fax;
                replSqlCommand.Parameters.Add("@bank_id", SqlDbType.NVarChar, 50).Value = _bestore.Bank_id;
                replSqlCommand.Parameters.Add("@bank_name", SqlDbType.NVarChar, 50).Value = _bestore.Bank_name;
                replSqlCommand.Parameters.Add("@bank_place", SqlDbType.NVarChar, 50).Value = _bestore.Bank_place;
                replSqlCommand.Parameters.Add("@accnum", SqlDbType.NVarChar, 50).Value = _bestore.Accnum;
                replSqlCommand.Parameters.Add("@vatnum", SqlDbType.NVarChar, 50).Value = _bestore.Vatnum;
                replSqlCommand.Parameters.Add("@contactps", SqlDbType.NVarChar, 150).Value = _bestore.Contactps;
                replSqlCommand.Parameters.Add("@open_date", SqlDbType.DateTime).Value = _bestore.Open_date;
                replSqlCommand.Parameters.Add("@status", SqlDbType.Bit).Value = _bestore.Status;
                replSqlCommand.Parameters.Add("@branch_id", SqlDbType.NChar, 3).Value = _bestore.Branch_id;
                replSqlCommand.Parameters.Add("@branch_name", SqlDbType.NVarChar, 150).Value = _bestore.Branch_name;
                replSqlCommand.Parameters.Add("@supplierid", SqlDbType.NVarChar, 50).Value = _bestore.Supplierid;
                replSqlCommand.Parameters.Add("@card_id", SqlDbType.NVarChar, 50).Value = _bestore.Card_id;
                replSqlCommand.Parameters.Add("@card_name", SqlDbType.NVarChar, 50).Value = _bestore.Card_name;
                replSqlCommand.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _bestore.Remark;
                replSqlCommand.Parameters.Add("@sex", SqlDbType.Bit).Value = _bestore.Sex;
                replSqlCommand.Parameters.Add("@birthday", SqlDbType.DateTime).Value = _bestore.Birthday;
                replSqlCommand.Parameters.Add("@identity_card", SqlDbType.NVarChar, 50).Value = _bestore.Identity_card;
                replSqlCommand.Parameters.Add("@dateOfIssue", SqlDbType.DateTime).Value = _bestore.DateOfIssue;
                replSqlCommand.Parameters.Add("@PlaceOfIssue", SqlDbType.NVarChar, 50).Value = _bestore.PlaceOfIssue;
                replSqlCommand.Parameters.Add("@email", SqlDbType.NVarChar, 50).Value = _bestore.Email;
                replSqlCommand.Parameters.Add("@vip", SqlDbType.NVarChar, 50).Value = _bestore.Vip;
                // The Decimal parameters are given no precision or scale, so the double values
                // from the object are passed as they are.
                replSqlCommand.Parameters.Add("@amt", SqlDbType.Decimal).Value = _bestore.Amt;
                replSqlCommand.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _bestore.Begin_amt;
                replSqlCommand.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _bestore.Credit_amt;
                replSqlCommand.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _bestore.Debit_amt;

                // The same label is passed whether the statement is the INSERT or the UPDATE.
                _result = DataAccess.MyExcuteCommand_Ce(replSqlCommand, "insert tblstore");
            }
            else
            {
                // The server branch repeats the Compact branch column for column. A column added
                // to the SQL text needs a parameter in both branches, or the command can't bind
                // it.
                SqlCommand replSqlCommand = new SqlCommand(str);

                replSqlCommand.Parameters.Add("@id", SqlDbType.Char,6).Value = _bestore.ID;
                replSqlCommand.Parameters.Add("@cha", SqlDbType.Char,1).Value = _bestore.Cha;
                replSqlCommand.Parameters.Add("@types", SqlDbType.Char,2).Value = _bestore.Types;
                replSqlCommand.Parameters.Add("@grp", SqlDbType.Char,5).Value = _bestore.Grp;
                replSqlCommand.Parameters.Add("@fullname", SqlDbType.NVarChar,150).Value = _bestore.Fullname;
                replSqlCommand.Parameters.Add("@address", SqlDbType.NVarChar,150).Value = _bestore.Address;
                replSqlCommand.Parameters.Add("@phone", SqlDbType.VarChar,50).Value = _bestore.Phone;
                replSqlCommand.Parameters.Add("@fax", SqlDbType.NVarChar,50).Value = _bestore.Fax;
                replSqlCommand.Parameters.Add("@bank_id", SqlDbType.VarChar,50).Value = _bestore.Bank_id;
                replSqlCommand.Parameters.Add("@bank_name", SqlDbType.NVarChar,50).Value = _bestore.Bank_name;
                replSqlCommand.Parameters.Add("@bank_place", SqlDbType.NVarChar,50).Value = _bestore.Bank_place;
                replSqlCommand.Parameters.Add("@accnum", SqlDbType.VarChar,50).Value = _bestore.Accnum;
                replSqlCommand.Parameters.Add("@vatnum", SqlDbType.VarChar,50).Value = _bestore.Vatnum;
                replSqlCommand.Parameters.Add("@contactps", SqlDbType.NVarChar,150).Value = _bestore.Contactps;
                replSqlCommand.Parameters.Add("@open_date", SqlDbType.DateTime).Value = _bestore.Open_date;
                replSqlCommand.Parameters.Add("@status", SqlDbType.Bit).Value = _bestore.Status;
                replSqlCommand.Parameters.Add("@branch_id", SqlDbType.Char,3).Value = _bestore.Branch_id;
                replSqlCommand.Parameters.Add("@branch_name", SqlDbType.NVarChar,150).Value = _bestore.Branch_name;
                replSqlCommand.Parameters.Add("@supplierid", SqlDbType.VarChar,50).Value = _bestore.Supplierid;
                replSqlCommand.Parameters.Add("@card_id", SqlDbType.VarChar,50).Value = _bestore.Card_id;
                replSqlCommand.Parameters.Add("@card_name", SqlDbType.VarChar,50).Value = _bestore.Card_name;
                replSqlCommand.Parameters.Add("@remark", SqlDbType.NVarChar,250).Value = _bestore.Remark;
                replSqlCommand.Parameters.Add("@sex", SqlDbType.Bit).Value = _bestore.Sex;
                replSqlCommand.Parameters.Add("@birthday", SqlDbType.DateTime).Value = _bestore.Birthday;
                replSqlCommand.Parameters.Add("@identity_card", SqlDbType.VarChar,50).Value = _bestore.Identity_card;
                replSqlCommand.Parameters.Add("@dateOfIssue", SqlDbType.DateTime).Value = _bestore.DateOfIssue;
                replSqlCommand.Parameters.Add("@PlaceOfIssue", SqlDbType.VarChar,50).Value = _bestore.PlaceOfIssue;
                replSqlCommand.Parameters.Add("@email", SqlDbType.VarChar,50).Value = _bestore.Email;
                replSqlCommand.Parameters.Add("@vip", SqlDbType.VarChar,50).Value = _bestore.Vip;
                replSqlCommand.Parameters.Add("@amt", SqlDbType.Decimal).Value = _bestore.Amt;
                replSqlCommand.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _bestore.Begin_amt;
                replSqlCommand.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _bestore.Credit_amt;
                replSqlCommand.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _bestore.Debit_amt;

                _result = DataAccess.MyExcuteCommand(replSqlCommand,"Insert tblstore");
            }
            return _result;
        }
        /// <summary>
        /// Recomputes a customer's amt and point from the customer's paid transactions. It does
        /// nothing when id is empty or MyVariable.m_point_amt is false. Any exception is swallowed,
        /// so callers get no result or error back. The group divisor is read before the zero-amount
        /// reset, so a group whose amount is 0 returns before anything is reset.
        /// </summary>
        public static void UpdAmtPoint(string id, string grp_id)
        {
            double amt = 0;
            try
            {
                if (string.IsNullOrEmpty(id))
                    return;

                if (!MyVariable.m_point_amt)
                    return;
                
                // Net paid amount: pay_amt of status-1 "00" rows minus pay_amt of status-1 "01"
                // rows for this imp_id. For example, 500 and 300 on "00" rows and 200 on a "01"
                // row give 600.
                DataTable dt = DataAccess.MyExecuteDataTable("select  SUM(case when trans_code = '00' then pay_amt else 0 end) - SUM(case when trans_code = '01' then pay_amt else 0 end) as pay_amt"
                    + " FROM tblTransaction WHERE imp_id ='" + EscapeSql(id) + "' and status = 1 and trans_code in('01','00')");
                if (dt.Rows.Count == 0)
                    return;


                amt = MyConvert.CVDouble(dt.Rows[0]["pay_amt"]);
                // Reads amount from the tblCusGrp row with id grp_id and types "09". That value is
                // the divisor that turns money into points.
                double point = MyConvert.CVDouble(cSystemLib.GetInfofromId("amount", "tblCusGrp", "id", grp_id, " and types ='09'"));
                // Returning on 0 keeps the @amount / @amountpoint division below from ever
                // dividing by zero.
                if (point == 0) return;

                // Both amt and point are derived from @amount in one statement. With @amount 600
                // and @amountpoint 100, amt becomes 600 and point becomes 6.
                string str = "update tblStore set amt = @amount, point = @amount / @amountpoint WHERE id = @id";

                if (MyVariable.m_globle_offline)
                {
                    // A zero net amount resets amt and point and also resets bank_place and accnum
                    // to the text '0'. Those two columns are cast to DECIMAL by the point queries,
                    // so '0' keeps the casts valid and the derived point at 0.
                    if (amt == 0)
                    {
                        DataAccess.MyExecuteNonQuery("Update tblStore set amt = 0,point = 0,bank_place='0',accnum = '0' where id = '" + EscapeSql(id) + "' ");
                    }
                    else
                    {
                        SqlCeCommand replSqlCommand = new SqlCeCommand(str);
                        // id is bound as NChar 6 here and as VarChar 6 in the server branch,
                        // matching the column types used in InsertOrUpdate.
                        replSqlCommand.Parameters.Add("@id", SqlDbType.NChar, 6).Value = id;
                        replSqlCommand.Parameters.Add("@amount", SqlDbType.Decimal).Value = amt;
                        replSqlCommand.Parameters.Add("@amountpoint", SqlDbType.Decimal).Value = point;
                        DataAccess.MyExcuteCommand_Ce(replSqlCommand, "upd tblstore point");
                    }
                }
                else
                {
                    if (amt == 0)
                    {
                        DataAccess.MyExecuteNonQuery("Update tblStore set amt = 0,point = 0,bank_place='0',accnum = '0' where id = '" + EscapeSql(id) + "' ");
                    }
                    else
                    {
                        SqlCommand replSqlCommand = new SqlCommand(str);
                        replSqlCommand.Parameters.Add("@id", SqlDbType.VarChar, 6).Value = id;
                        replSqlCommand.Parameters.Add("@amount", SqlDbType.Decimal).Value = amt;
                        replSqlCommand.Parameters.Add("@amountpoint", SqlDbType.Decimal).Value = point;
                        DataAccess.MyExcuteCommand(replSqlCommand, "upd tblstore point");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same calculation as UpdAmtPoint, and it also adds _userpoint to the number kept in
        /// bank_place. It has no try/catch, so query or conversion errors reach the caller. Unlike
        /// UpdAmtPoint, a zero net amount returns at once without resetting any column.
        /// </summary>
        public static void UpdAmtPointSale(string id, string grp_id, double _userpoint)
        {
            if (string.IsNullOrEmpty(id))
                return;

            if (!MyVariable.m_point_amt)
                return;

            DataTable dt = DataAccess.MyExecuteDataTable("select  SUM(case when trans_code = '00' then pay_amt else 0 end) - SUM(case when trans_code = '01' then pay_amt else 0 end) as pay_amt"
                    + " FROM tblTransaction WHERE imp_id ='" + EscapeSql(id) + "' and status = 1 and trans_code in('01','00')");
            if (dt.Rows.Count == 0)
                return;

            double amt = MyConvert.CVDouble(dt.Rows[0]["pay_amt"]);
            // The early return leaves amt, point and bank_place as they were when the net paid
            // amount is 0, so _userpoint is not recorded in that case.
            if (amt == 0) return; 

            double point = MyConvert.CVDouble(cSystemLib.GetInfofromId("amount", "tblCusGrp", "id", grp_id, " and types ='09'"));
            if (point == 0) return;

            // bank_place is kept as text and treated as a running decimal total. For example,
            // bank_place "5" with @userpoint 2 becomes 7.00. The available point shown by
            // SelectAll and GetCusByID is accnum + point - bank_place, so this addition lowers the
            // available point.
            string str = "update tblStore set amt = @amount, point = @amount / @amountpoint,bank_place = (CAST(bank_place AS DECIMAL(10,2)) + @userpoint) WHERE id = @id";

            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand replSqlCommand = new SqlCeCommand(str);
                replSqlCommand.Parameters.Add("@id", SqlDbType.NChar, 6).Value = id;
                replSqlCommand.Parameters.Add("@amount", SqlDbType.Decimal).Value = amt;
                replSqlCommand.Parameters.Add("@amountpoint", SqlDbType.Decimal).Value = point;
                replSqlCommand.Parameters.Add("@userpoint", SqlDbType.Decimal).Value = _userpoint;
                DataAccess.MyExcuteCommand_Ce(replSqlCommand, "upd tblstore point");
            }
            else
            {
                SqlCommand replSqlCommand = new SqlCommand(str);
                replSqlCommand.Parameters.Add("@id", SqlDbType.VarChar, 6).Value = id;
                replSqlCommand.Parameters.Add("@amount", SqlDbType.Decimal).Value = amt;
                replSqlCommand.Parameters.Add("@amountpoint", SqlDbType.Decimal).Value = point;
                replSqlCommand.Parameters.Add("@userpoint", SqlDbType.Decimal).Value = _userpoint;
                DataAccess.MyExcuteCommand(replSqlCommand, "upd tblstore point");
            }
        }

        /// <summary>
        /// Returns active and inactive rows as filtered by _cond. _cond is appended right after
        /// FROM [tblStore], so it must be empty or begin with WHERE or ORDER BY.
        /// </summary>
        public static DataTable SelectAllBC(string _cond)
        {
            // Here amt is returned as debit_amt - credit_amt rather than the stored amt column.
            // For example, debit 900 and credit 400 give 500.
            string str = "SELECT [id],[cha],[types],[grp],[fullname],[address]" +
          "  ,[phone],[fax],[bank_id],[bank_name],[bank_place],[point],[accnum],[vatnum],[contactps],[open_date]" +
          "  ,[status],[branch_id],[branch_name],[supplierid],[card_id],[card_name],[remark],[sex],[birthday]" +
          "  ,[identity_card],[dateOfIssue],[PlaceOfIssue],[email],[vip],[vatnum],[branch_name],[begin_amt],[credit_amt],[debit_amt],[debit_amt] - [credit_amt] as amt" +
          "  FROM [tblStore]  " + _cond + "";


            return DataAccess.MyExecuteDataTable(str);
        }

        /// <summary>
        /// Returns rows with derived figures instead of the raw point and amt. _cond is appended
        /// after FROM in the same way as SelectAllBC.
        /// </summary>
        public static DataTable SelectAll(string _cond)
        {
            // point becomes accnum + point - bank_place, and amt becomes vatnum + amt, both with
            // the text columns cast to DECIMAL(10,2). For example, accnum "10", point 6 and
            // bank_place "7" give 9. Each cast fails if one of these text columns holds a
            // non-numeric value.
            string str = "SELECT [id],[cha],[types],[grp],[fullname],[address]" +
          "  ,[phone],[fax],[bank_id],[bank_name],[bank_place],(CAST(accnum AS DECIMAL(10,2)) + [point] - CAST(bank_place AS DECIMAL(10,2))) as point,[vatnum],[contactps],[open_date]" +
          "  ,[status],[branch_id],[branch_name],[supplierid],[card_id],[card_name],[remark],[sex],[birthday]" +
          "  ,[identity_card],[dateOfIssue],[PlaceOfIssue],[email],[vip],CAST(vatnum AS DECIMAL(10,2)) + [amt] as amt,[branch_name],[begin_amt],[credit_amt],[debit_amt],[debit_amt] - [credit_amt] as end_amt" +
          "  FROM [tblStore]  " + _cond + "";
            return DataAccess.MyExecuteDataTable(str);
        }

        /// <summary>
        /// Loads one row by id into a new tblStore, or returns null when nothing matches.
        /// </summary>
        public static tblStore SelectByID(string _id)
        {
            string str = "SELECT [id],[cha],[types],[grp],[fullname],[address]" +
              "  ,[phone],[fax],[bank_id],[bank_name],[bank_place],[accnum],[vatnum],[contactps],[open_date]" +
              "  ,[status],[branch_id],[branch_name],[supplierid],[card_id],[card_name],[remark],[sex],[birthday]" +
              "  ,[identity_card],[dateOfIssue],[PlaceOfIssue],[email],[vip],[point],[amt],[debit_amt],[debit_amt] - [credit_amt] as end_amt FROM [tblStore] WHERE  id ='" + EscapeSql(_id) + "'";

            DataTable dt = DataAccess.MyExecuteDataTable(str);
            if (dt.Rows.Count == 0)
                return null;

            DataRow dr = dt.Rows[0];
            // Each column is copied through MyConvert by its column name. Begin_amt, Credit_amt
            // and Debit_amt are not set here, and Point and Amt receive the stored columns, not
            // the derived figures that SelectAll returns.
            tblStore bk = new tblStore();
            bk.ID = MyConvert.CVString(dr["id"]);
            bk.Cha = MyConvert.CVString(dr["cha"]);
            bk.Types = MyConvert.CVString(dr["types"]);
            bk.Grp = MyConvert.CVString(dr["grp"]);
            bk.Fullname = MyConvert.CVString(dr["fullname"]);
            bk.Address = MyConvert.CVString(dr["address"]);
            bk.Phone = MyConvert.CVString(dr["phone"]);
            bk.Fax = MyConvert.CVString(dr["fax"]);
            bk.Bank_name = MyConvert.CVString(dr["bank_name"]);
            bk.Bank_id = MyConvert.CVString(dr["bank_id"]);
            bk.Bank_place = MyConvert.CVString(dr["bank_place"]);
            bk.Accnum = MyConvert.CVString(dr["accnum"]);
            bk.Vatnum = MyConvert.CVString(dr["vatnum"]);
            bk.Contactps = MyConvert.CVString(dr["contactps"]);
            bk.Open_date = MyConvert.CVDateString(dr["open_date"]);
            bk.Status = MyConvert.CVBoolean(dr["status"]);
            bk.Branch_id = MyConvert.CVString(dr["branch_id"]);
            bk.Branch_name = MyConvert.CVString(dr["branch_name"]);
            bk.Supplierid = MyConvert.CVString(dr["supplierid"]);
            bk.Card_name = MyConvert.CVString(dr["card_name"]);
            bk.Card_id = MyConvert.CVString(dr["card_id"]);
            bk.Remark = MyConvert.CVString(dr["remark"]);
            bk.Sex = MyConvert.CVBoolean(dr["sex"]);
            bk.Birthday = MyConvert.CVDateString(dr["birthday"]);
            bk.Identity_card = MyConvert.CVString(dr["identity_card"]);
            bk.DateOfIssue = MyConvert.CVDateString(dr["dateOfIssue"]);
            bk.PlaceOfIssue = MyConvert.CVString(dr["PlaceOfIssue"]);
            bk.Email = MyConvert.CVString(dr["email"]);
            bk.Vip = MyConvert.CVString(dr["vip"]);
            bk.Point = MyConvert.CVDouble(dr["point"]);
            bk.Amt = MyConvert.CVDouble(dr["amt"]);
            return bk;
        }

        /// <summary>
        /// Fills the editor's autocomplete list with the phone numbers of every status-1 row of the
        /// given types. Any failure is swallowed and leaves the editor's previous autocomplete
        /// settings in place.
        /// </summary>
        public static void AutoComplate(TextEdit textEdit1, string types)
        {
            try
            {
                AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                string sql = "select id, fullname,phone from tblStore where status =1 and types ='" + EscapeSql(types) + "'";

                DataSet dts = DataAccess.MyExecuteDataset(sql, "Table1");
                foreach (DataRow item in dts.Tables["Table1"].Rows)
                {
                    // Only phone numbers are offered, trimmed so padded values match what is
                    // typed.
                    source.Add(item["phone"].ToString().Trim());
                }

                textEdit1.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // SuggestAppend also completes the typed text inline, unlike the Suggest mode that
                // the lookup helpers below use.
                textEdit1.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                textEdit1.MaskBox.AutoCompleteCustomSource = source;
            }
            catch
            { }
        }

        /// <summary>
        /// Binds a SearchLookUpEdit to the status-1 rows whose types are listed in _type, showing
        /// fullname and storing id. It also gives textEdit1 the same rows' phone numbers as
        /// suggestions.
        /// </summary>
        public static void AddSearchLookUpEdit(SearchLookUpEdit _cbo,TextEdit textEdit1, string _type, string NullValuePrompt, string _selected)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if(!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = "Chọn " + NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                // _type is inserted between the quotes of in(...) without escaping, so a caller
                // can pass several codes as 09','08. It is not passed through EscapeSql, unlike
                // the other values in this class.
                string sql = "select id,card_id, fullname,address,phone,point from tblStore where status = 1 and types in('" + _type + "')";
                DataTable dt = DataAccess.MyExecuteDataTable(sql);
                // An empty result returns before DataSource is set, so the editor keeps any
                // earlier data source and textEdit1 gets no new suggestions.
                if (dt.Rows.Count == 0)
                    return;

                _cbo.Properties.DataSource = dt;
                _cbo.Properties.DisplayMember = "fullname";
                _cbo.Properties.ValueMember = "id";

                // EditValue is matched against the id ValueMember, so _selected must be an id, not
                // a name.
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }

                // The inner try keeps a failure while building suggestions from undoing the lookup
                // binding above. That failure is silent, while other errors reach the message box
                // in the outer catch.
                try
                {                    
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                    
                    foreach (DataRow item in dt.Rows)
                    {
                        source.Add(item["phone"].ToString().Trim());
                    }

                    textEdit1.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    textEdit1.MaskBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                    textEdit1.MaskBox.AutoCompleteCustomSource = source;
                }
                catch { }
            }
            catch (Exception e) { XtraMessageBox.Show(e.Message, "Add SearchLookUpEdit tblstore"); }
        }
        /// <summary>
        /// Works like AddSearchLookUpEdit. Only the selected column list differs: phone comes
        /// before address, and card_id is selected twice.
        /// </summary>
        public static void AddSearchLookUpEditCustoner(SearchLookUpEdit _cbo, TextEdit textEdit1, string _type, string NullValuePrompt, string _selected)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = "Chọn " + NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                string sql = "select id,card_id, fullname,phone,address,point,card_id from tblStore where status = 1 and types in('" + _type + "')";
                DataTable dt = DataAccess.MyExecuteDataTable(sql);
                if (dt.Rows.Count == 0)
                    return;

                _cbo.Properties.DataSource = dt;
                _cbo.Properties.DisplayMember = "fullname";
                _cbo.Properties.ValueMember = "id";

                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }

                try
                {
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();

                    foreach (DataRow item in dt.Rows)
                    {
                        source.Add(item["phone"].ToString().Trim());
                    }

                    textEdit1.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    textEdit1.MaskBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                    textEdit1.MaskBox.AutoCompleteCustomSource = source;
                }
                catch { }
            }
            catch (Exception e) { XtraMessageBox.Show(e.Message, "Add SearchLookUpEdit tblstore"); }
        }
        /// <summary>
        /// Rebuilds a ComboBoxEdit with one "id | fullname" string per status-1 row of the listed
        /// types. The optional prompt goes in as the first item. Selection is done by text, because
        /// the editor stores no separate value.
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo, string _NullValuePrompt, string _type, string _selectedValue)
        {
            try
            {
                (cbo.Properties.Items).Clear();

                // The prompt occupies index 0 when given, which shifts every row's index by one.
                if (!string.IsNullOrEmpty(_NullValuePrompt)) cbo.Properties.Items.Add(_NullValuePrompt);

                string sql = "select id,fullname from tblStore where status =1 and types in('" + _type + "') ";
                DataTable dt = DataAccess.MyExecuteDataTable(sql);

                // When no row matches, the method returns after clearing the items, leaving at
                // most the prompt item and no selection set.
                if (dt.Rows.Count == 0)
                    return;

                RepositoryItemComboBox cb = cbo.Properties;
                foreach (DataRow dr in dt.Rows)
                {
                    // For example, id "000123" and fullname "Acme" give "000123 | Acme".
                    // cControlUI.getcomboboxid is what the edit and delete helpers use to read an
                    // id back from the selected item.
                    cb.Items.Add(MyConvert.CVString(dr["id"]) + " | " + MyConvert.CVString(dr["fullname"]));
                }

                // A non-empty _selectedValue takes precedence over the prompt, and it is handed to
                // cControlUI.setcomboboxid to pick the matching item.
                if ((cbo.Properties.Items).Count > 0 && !string.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }
                else if (!string.IsNullOrEmpty(_NullValuePrompt))
                {
                    cbo.SelectedItem = _NullValuePrompt;
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Add combobox tblStore"); }
        }

        /// <summary>
        /// Same as the overload above, but the rows are also narrowed by BOPermit.tblStorePer, and
        /// an item is selected by position.
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo, string _NullValuePrompt, string _type, int selecedIndex)
        {
            try
            {
                // The permission text is appended directly after in(...) in the WHERE clause, so
                // it has to be empty or start with its own connector such as and.
                string replPermit = BOPermit.tblStorePer(_type);

                (cbo.Properties.Items).Clear();

                if (!string.IsNullOrEmpty(_NullValuePrompt)) cbo.Properties.Items.Add(_NullValuePrompt);

                string sql = "select id,fullname from tblStore where status =1 and types in('" + _type + "') " + replPermit + " ";
                DataTable dt = DataAccess.MyExecuteDataTable(sql);

                if (dt.Rows.Count == 0)
                    return;

                RepositoryItemComboBox cb = cbo.Properties;
                foreach (DataRow dr in dt.Rows)
                {
                    cb.Items.Add(MyConvert.CVString(dr["id"]) + " | " + MyConvert.CVString(dr["fullname"]));
                }

                // selecedIndex counts the prompt item when one was added. With a prompt, index 1
                // is the first row. A negative index falls back to the prompt.
                if ((cbo.Properties.Items).Count > 0 && selecedIndex > -1)
                {
                    cbo.SelectedIndex = selecedIndex;
                }
                else if (!string.IsNullOrEmpty(_NullValuePrompt))
                {
                    cbo.SelectedItem = _NullValuePrompt;
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Add combobox tblStore"); }
        }

        /// <summary>
        /// Selects the item whose text is "id | fullname" for _valueId, looking the name up in
        /// tblStore. The text must match an item added by AddComboBoxEdit. Errors, such as a null
        /// _valueId, are ignored and leave the selection unchanged.
        /// </summary>
        public static void SelectedItem(ComboBoxEdit cbo, string _valueId)
        {
            string _val = string.Empty;
            try
            {
                _val = cSystemLib.GetInfofromId("fullname", "tblStore", "id", _valueId, "");
                // Both parts are trimmed so padded values still form the "id | fullname" text.
                cbo.SelectedItem = _valueId.Trim() + " | " + _val.Trim();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills a repository combo used inside grids with the same "id | fullname" items as
        /// AddComboBoxEdit. Because a repository item has no current selection, the wanted value is
        /// only shown as NullText.
        /// </summary>
        public static void AddRepositoryItemComboBox(RepositoryItemComboBox cbo, string _NullValuePrompt, string _type, string _selectedValue)
        {
            try
            {
                (cbo.Items).Clear();

                if (!string.IsNullOrEmpty(_NullValuePrompt)) cbo.Items.Add(_NullValuePrompt);

                string sql = "select id,fullname from tblStore where status =1 and types in('" + _type + "') ";
                DataTable dt = DataAccess.MyExecuteDataTable(sql);

                if (dt.Rows.Count == 0)
                    return;

                RepositoryItemComboBox cb = cbo;
                foreach (DataRow dr in dt.Rows)
                {
                    cb.Items.Add(MyConvert.CVString(dr["id"]) + " | " + MyConvert.CVString(dr["fullname"]));
                }

                // NullText is what the editor shows when its cell value is empty, so
                // _selectedValue appears there without being chosen.
                cbo.NullText = _selectedValue;
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Add combobox tblStore"); }
        }

        /// <summary>
        /// Opens FrmCustomer in edit mode for the selected "09" customer. After OK it reloads the
        /// combobox so a changed name shows, then reselects the id from the form's Txt_Id.
        /// </summary>
        public static void EditCus(ComboBoxEdit cbo)
        {
            if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn khách hàng"))
                return;
            string id = cControlUI.getcomboboxid(cbo);
            FrmCustomer frm = new FrmCustomer(id, true, "09");
            frm.ShowDialog();
            // The reload runs only after OK, so a cancelled dialog leaves the items and selection
            // as they were.
            if(frm.isOK)
            {
                BOtblStore.AddComboBoxEdit(cbo, "Khách hàng", "09", frm.Txt_Id.Text.Trim());
            }
        }
        /// <summary>
        /// Same flow as EditCus, using FrmCustomerWs for "08" rows.
        /// </summary>
        public static void EditCusWs(ComboBoxEdit cbo)
        {
            if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn khách hàng"))
                return;
            string id = cControlUI.getcomboboxid(cbo);
            FrmCustomerWs frm = new FrmCustomerWs(id, true, "08");
            frm.ShowDialog();
            if (frm.isOK)
            {
                AddComboBoxEdit(cbo, "Khách hàng", "08", frm.Txt_Id.Text.Trim());
            }
        }
        /// <summary>
        /// Same flow as EditCus, using FrmSupply for "05" rows, with the supplier prompt.
        /// </summary>
        public static void EditNcc(ComboBoxEdit cbo)
        {
            if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn nhà cung cấp"))
                return;
            string id = cControlUI.getcomboboxid(cbo);
            FrmSupply frm = new FrmSupply(id,true);
            frm.ShowDialog();
            if (frm.isOK)
            {
                BOtblStore.AddComboBoxEdit(cbo, "Nhà cung cấp", "05", frm.Txt_Id.Text.Trim());
            }
        }
        /// <summary>
        /// Opens an empty FrmCustomer for a new "09" row. The new row is selected through the
        /// form's _id, not through Txt_Id as in the edit helpers.
        /// </summary>
        public static void AddCus(ComboBoxEdit cbo)
        {
            FrmCustomer frm = new FrmCustomer("",false,"09");
            frm.ShowDialog();
            if (frm.isOK)
            {
                BOtblStore.AddComboBoxEdit(cbo, "Khách hàng", "09", frm._id);
            }
        }
        /// <summary>
        /// Same as AddCus, using FrmCustomerWs for "08" rows.
        /// </summary>
        public static void AddCusWs(ComboBoxEdit cbo)
        {
            FrmCustomerWs frm = new FrmCustomerWs("", false, "08");
            frm.ShowDialog();
            if (frm.isOK)
            {
                BOtblStore.AddComboBoxEdit(cbo, "Khách hàng", "08", frm._id);
            }
        }
        /// <summary>
        /// Same as AddCus, using FrmSupply for "05" rows.
        /// </summary>
        public static void AddNcc(ComboBoxEdit cbo)
        {
            FrmSupply frm = new FrmSupply("", false);
            frm.ShowDialog();
            if (frm.isOK)
            {
                BOtblStore.AddComboBoxEdit(cbo, "Nhà cung cấp", "05", frm._id);
            }
        }

        /// <summary>
        /// Deletes the record selected in a SearchLookUpEdit after the user confirms, unless a "13"
        /// transaction names it as imp_id or exp_id. The lookup is not reloaded afterwards, so the
        /// deleted row stays in its data source.
        /// </summary>
        public static void Delete(SearchLookUpEdit _cmb,string _type)
        {
            // The label names the record kind in the messages. Codes outside the switch keep this
            // default.
            string nhom = " kho/quầy";
            try
            {
                switch (_type)
                {
                    case "01":
                        nhom = " kho hàng";
                        break;
                    case "02":
                        nhom = " quầy bán lẻ";
                        break;
                    case "05":
                        nhom = " nhà cung cấp";
                        break;
                    case "09":
                        nhom = " khách hàng";
                        break;
                    case "08":
                        nhom = " khách hàng";
                        break;
                }
                if (string.IsNullOrEmpty(_cmb.Text))
                {
                    XtraMessageBox.Show("Bạn chưa chọn" + nhom, "Bạn phải chọn" + nhom + " thì mới xóa được");
                    return;
                }

                // NewMsgBox returning 1 counts as confirmation. Any other result cancels before
                // the database is queried.
                if (cSystemLib.NewMsgBox("Bạn muốn xóa " + nhom + " ?", 2) != 1)
                {
                    return;
                }
               
                // EditValue holds the id because the lookup's ValueMember is id. A null EditValue
                // throws here, and the catch reports it.
                string id = _cmb.EditValue.ToString();

                //Kiểm tra xem đã có phiếu nhapk hay chưa
                string sql = "select tran_date from tblTransaction where trans_code = '13' and (imp_id ='" + EscapeSql(id) + "' or exp_id ='" + EscapeSql(id) + "')";
                DataTable dt = DataAccess.MyExecuteDataTable(sql);
                // Any returned row blocks the delete, whatever its tran_date value.
                if (dt.Rows.Count > 0)
                {
                    XtraMessageBox.Show("Đã có phiếu nhập xuất " + nhom + " không thể xóa ?", "xóa phiếu");
                    return;
                }

                //XOA PHIEU
                DataAccess.MyExecuteNonQuery("delete from tblStore where id ='" + EscapeSql(id) + "'");
                // Reports success right after the delete call, without checking how many rows were
                // removed.
                XtraMessageBox.Show("Xóa thành công mã " + id + "");
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không xóa được " + nhom + ex.Message);
            }
        }
        
        /// <summary>
        /// Deletes the record selected in a ComboBoxEdit. Unlike the lookup overload, it checks for
        /// "13" transactions before asking for confirmation, and it rebuilds the combobox
        /// afterwards.
        /// </summary>
        public static void Delete(ComboBoxEdit cbo, string _type)
        {
            string nhom = " kho/quầy";
            try
            {
                switch (_type)
                {
                    case "01":
                        nhom = " kho quầy";
                        break;
                    case "02":
                        nhom = " kho quầy";
                        break;
                    case "05":
                        nhom = " nhà cung cấp";
                        break;
                    case "09":
                        nhom = " khách hàng";
                        break;
                    case "08":
                        nhom = " khách hàng";
                        break;
                }
                if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn phiếu"))
                    return;

                // Reads the id back out of the selected "id | fullname" text.
                string id = cControlUI.getcomboboxid(cbo);

                string sql1 = "SELECT count(tran_date) FROM tblTransaction WHERE trans_code = '13' and (imp_id ='" + EscapeSql(id) + "' or exp_id ='" + EscapeSql(id) + "')";
                double sum = Convert.ToDouble(DataAccess.MyExecuteScalar(sql1));
                if (sum > 0)
                {
                    XtraMessageBox.Show("Đã có phiếu nhập hoặc xuất cho " + nhom + " nên không thể xóa ? Xóa hết phiếu nhập / xuất mới xóa được " + nhom);
                    return;
                }
                if (cSystemLib.NewMsgBox("Bạn muốn xóa " + nhom + " ?", 2) != 1)
                {
                    return;
                }
                DataAccess.MyExecuteNonQuery("delete from tblStore where id ='" + EscapeSql(id) + "'");
                XtraMessageBox.Show("Xóa thành công mã '" + id + "'");
                // The rebuild uses nhom as the prompt, so the list returns with that label as its
                // first, selected item.
                AddComboBoxEdit(cbo, nhom, _type, "");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không xóa được " + nhom + ex.Message);
            }
        }

        /// <summary>
        /// Adds a supplier through FrmSupply and reloads the "05" items. The empty prompt means no
        /// prompt item is added.
        /// </summary>
        public static void AddNccFast(ComboBoxEdit cbo)
        {
            try
            {
                FrmSupply frm = new FrmSupply("", false);
                frm.ShowDialog();
                if (frm.isOK)
                {
                    BOtblStore.AddComboBoxEdit(cbo, "", "05", frm.Txt_Id.Text.Trim());
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Không thêm được nhà cung cấp " + e.Message);
            }
        }
        /// <summary>
        /// Edits the supplier selected in the combobox. An empty id shows a message and opens no
        /// form.
        /// </summary>
        public static void EditNccFast(ComboBoxEdit cbo)
        {
            try
            {
                string id = cControlUI.getcomboboxid(cbo);
                if (string.IsNullOrEmpty(id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn nhà cung cấp để sửa");
                    return;
                }
                FrmSupply frm = new FrmSupply(id, true);
                frm.ShowDialog();
                if (frm.isOK)
                {
                    BOtblStore.AddComboBoxEdit(cbo, "", "05", frm.Txt_Id.Text.Trim());
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Không sửa được nhà cung cấp " + e.Message);
            }
        }
        /// <summary>
        /// Edits the supplier whose id is typed in the text box, and writes the id back from the
        /// form after OK.
        /// </summary>
        public static void EditNccFast(TextEdit text)
        {
            try
            {
                string id = text.Text.Trim();
                if (string.IsNullOrEmpty(id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn nhà cung cấp để sửa");
                    return;
                }
                FrmSupply frm = new FrmSupply(id, true);
                frm.ShowDialog();
                if (frm.isOK)
                {
                    text.Text = frm.Txt_Id.Text.Trim();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Không sửa được nhà cung cấp " + e.Message);
            }
        }

        /// <summary>
        /// Adds a customer and puts the new id in txt. Type "08" opens FrmCustomerWs, and every
        /// other type opens FrmCustomer. Returns true only when the form reports OK; cancel or an
        /// exception returns false.
        /// </summary>
        public static bool AddCusFast(TextEdit txt,string types)
        {
            try
            {
                if (types == "08")
                {
                    FrmCustomerWs frm = new FrmCustomerWs("", false, types);
                    frm.ShowDialog();
                    if (frm.isOK)
                    {
                        txt.Text = frm.Txt_Id.Text.Trim();
                        return true;
                    }
                }
                else
                {
                    FrmCustomer frm = new FrmCustomer("", false, types);
                    frm.ShowDialog();
                    if (frm.isOK)
                    {
                        txt.Text = frm.Txt_Id.Text.Trim();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Không thêm được khách hàng " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Edits the customer whose id is in txt, choosing the form by type in the same way as
        /// AddCusFast. An empty id shows a message and opens no form.
        /// </summary>
        public static void EditCusFast(TextEdit txt,string types)
        {
            try
            {
                string id = txt.Text.Trim();
                if (string.IsNullOrEmpty(id))
                {
                    XtraMessageBox.Show("Không có khách hàng nào để sửa");
                    return;
                }
                if (types == "08")
                {                    
                    FrmCustomerWs frm = new FrmCustomerWs(id, true, types);
                    frm.ShowDialog();
                    if (frm.isOK)
                    {
                        txt.Text = frm.Txt_Id.Text.Trim();
                    }
                }
                else
                {
                    FrmCustomer frm = new FrmCustomer(id, true, types);
                    frm.ShowDialog();
                    if (frm.isOK)
                    {
                        txt.Text = frm.Txt_Id.Text.Trim();
                    }
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Không sửa được khách hàng " + e.Message);
            }
        }

        /// <summary>
        /// Finds status-1 customers whose id, phone, card_id or vatnum equals the same input, so a
        /// phone number or card id works as a key. More than one row can come back when different
        /// records share a value. The LEFT JOIN keeps customers without a matching tblCusGrp row,
        /// with null group columns.
        /// </summary>
        public static DataTable GetCusByID(string _id)
        {           
            string sql = "select A.contactps,A.Vatnum, A.id, A.fullname,A.phone,A.address, A.grp ,A.point,A.amt,B.fullname as grp_name, B.dis_percent,B.dis_amt" +
                    " from tblStore as A LEFT JOIN tblCusGrp as B ON A.grp = B.id where A.status =1 and " +
                    " (A.id ='" + EscapeSql(_id) + "' or A.phone ='" + EscapeSql(_id) + "' or card_id ='" + EscapeSql(_id) + "' or  vatnum ='" + EscapeSql(_id) + "')";
            return DataAccess.MyExecuteDataset(sql, "Table1").Tables["Table1"];
        }

        /// <summary>
        /// Filters by types instead of status, so inactive rows are found too. It returns the
        /// available point (accnum + point - bank_place) rather than the stored point, along with
        /// the group amount and remark. For example, accnum "0", point 12 and bank_place "5" give
        /// 7.
        /// </summary>
        public static DataTable GetCusByID(string _id, string types)
        {
            string sql = "select A.contactps,A.Vatnum, A.id,A.phone,A.address, A.fullname, A.grp ,(CAST(A.accnum AS DECIMAL(10,2)) + A.point - CAST(A.bank_place AS DECIMAL(10,2))) as point,A.amt,B.fullname as grp_name, B.dis_percent,B.dis_amt,B.amount,A.remark" +
                " from tblStore as A LEFT JOIN tblCusGrp as B ON A.grp = B.id where A.types ='" + EscapeSql(types) + "' and " +
                " (A.id ='" + EscapeSql(_id) + "' or A.phone ='" + EscapeSql(_id) + "' or card_id ='" + EscapeSql(_id) + "' or  vatnum ='" + EscapeSql(_id) + "')";
            return DataAccess.MyExecuteDataset(sql, "Table1").Tables["Table1"];
        }

        /// <summary>
        /// Returns the stored columns for one id with no status or type filter and no derived
        /// point.
        /// </summary>
        public static DataTable SelecttblStore(string _id)
        {
            string sql = "select contactps,A.Vatnum, id, phone, address, fullname, grp , point, amt from tblStore as A where A.id ='" + EscapeSql(_id) + "' ";
            return DataAccess.MyExecuteDataset(sql, "Table1").Tables["Table1"];
        }

        /// <summary>
        /// Returns the branch_id of one row. It returns an empty string when the table is null, no
        /// row matches or any exception occurs, so callers cannot tell those cases apart.
        /// </summary>
        public static string GetBranchid(string _id)
        {
            try
            {
                string sql = "select branch_id from tblStore where id ='" + EscapeSql(_id) + "'";
                DataTable dt = DataAccess.MyExecuteDataTable(sql);
                if (dt == null || dt.Rows.Count == 0) return "";
                return MyConvert.CVString(dt.Rows[0]["branch_id"]);
            }
            catch(Exception)
            { 
                return ""; 
            }
        }
    }
}
