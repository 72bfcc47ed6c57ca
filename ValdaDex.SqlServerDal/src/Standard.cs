/*
 * Handles the weighbridge weighing records held in the SQL Server table Standard, keyed on
 * SerialNumber, with every query going through the static DbHelperSQL helper. Add and Update write
 * all forty columns from a Model.Standard, mapping properties to columns by array position, and
 * report success as a positive affected-row count. The three lookup methods share one column list
 * and one row-to-model mapping, differing only in their WHERE clause; each returns null when no
 * row matches. GetList and GetFirstWeighingList return DataSets with Chinese column headers,
 * filtered by SQL text the caller supplies. Times are stored as text, weights and money as
 * decimals.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ValdaDex.IDAL;
using ValdaDex.DBUtility;
namespace ValdaDex.SqlServerDal
{
	/// <summary>
	/// 数据访问类:Standard
	/// </summary>
	public class Standard:IStandard
	{
		public Standard()
		{}
	 
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SerialNumber)
		{
			// Here the key is bound as NVarChar(50), wider than the VarChar(15) that Add, Update
			// and GetStandardFromSerialNumber declare for the same column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Standard");
			strSql.Append(" where SerialNumber=@SerialNumber ");
			SqlParameter[] parameters = {
					new SqlParameter("@SerialNumber", SqlDbType.NVarChar,50)			};
			parameters[0].Value = SerialNumber;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        
        /// <summary>
        /// 数据库中的最新称重单号
        /// </summary>
        public string GetLastSerialNumber()
        {
            StringBuilder strSql = new StringBuilder();
            // Takes a whole row and returns whatever DbHelperSQL.GetSingle extracts from it,
            // converted to a string.
            strSql.Append("select top 1 * from Standard ");
            // SerialNumber is a text column, so "highest" means last in descending string order:
            // "99" ranks above "100", and leading zeros or a fixed width decide whether this
            // matches numeric order.
            strSql.Append(" order by SerialNumber desc");
            // The query runs twice; with no rows at all the method falls through and returns "".
            if (DbHelperSQL.GetSingle(strSql.ToString()) != null)
            {
                return DbHelperSQL.GetSingle(strSql.ToString()).ToString();
            }
            return "";
        }
        /// <summary>
        /// 新增地磅称重
        /// </summary>
        public bool Add(Model.Standard model)
        {
            // Inserts one weighing record and reports success as a bool derived from the
            // affected-row count; the model is read, not changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Standard(");
            // There are forty columns here, forty placeholders in the values clause and forty
            // parameters below; all four lists must stay in the same order.
            strSql.Append("SerialNumber,CarNo,FirstTime,SecondTime,NetTime,FirstWeight,SecondWeight,Net,MeasureUnit,GoodName,GoodOrder,SupplyUnit,ReceiveUnit,Transport,Driver,OpManFirst,OpManSecond,OpMan,Memo,EdMan,EdTime,IsCancel,PrintNumber,Deduct,DecBag,DecWater,Fact,Price,SumPrice,WeightRoomFirst,WeightRoomSecond,WeightRoomNet,WeightType,strContractCode,strTruckType,str1,str2,str3,str4,str5)");
            strSql.Append(" values (");
            strSql.Append("@SerialNumber,@CarNo,@FirstTime,@SecondTime,@NetTime,@FirstWeight,@SecondWeight,@Net,@MeasureUnit,@GoodName,@GoodOrder,@SupplyUnit,@ReceiveUnit,@Transport,@Driver,@OpManFirst,@OpManSecond,@OpMan,@Memo,@EdMan,@EdTime,@IsCancel,@PrintNumber,@Deduct,@DecBag,@DecWater,@Fact,@Price,@SumPrice,@WeightRoomFirst,@WeightRoomSecond,@WeightRoomNet,@WeightType,@strContractCode,@strTruckType,@str1,@str2,@str3,@str4,@str5)");
            // The three time fields and EdTime are sent as NVarChar text, not DateTime, so their
            // format is whatever string the model holds; SqlClient cuts string values longer than
            // each declared Size.
            SqlParameter[] parameters = {
					new SqlParameter("@SerialNumber", SqlDbType.VarChar,15),
					new SqlParameter("@CarNo", SqlDbType.NVarChar,20),
					new SqlParameter("@FirstTime", SqlDbType.NVarChar,50),
					new SqlParameter("@SecondTime", SqlDbType.NVarChar,50),
					new SqlParameter("@NetTime", SqlDbType.NVarChar,50),
					new SqlParameter("@FirstWeight", SqlDbType.Decimal,9),
					new SqlParameter("@SecondWeight", SqlDbType.Decimal,9),
					new SqlParameter("@Net", SqlDbType.Decimal,9),
					new SqlParameter("@MeasureUnit", SqlDbType.NVarChar,10),
					new SqlParameter("@GoodName", SqlDbType.NVarChar,50),
					new SqlParameter("@GoodOrder", SqlDbType.NVarChar,50),
					new SqlParameter("@SupplyUnit", SqlDbType.NVarChar,50),
					new SqlParameter("@ReceiveUnit", SqlDbType.NVarChar,50),
					new SqlParameter("@Transport", SqlDbType.NVarChar,50),
					new SqlParameter("@Driver", SqlDbType.NVarChar,50),
					new SqlParameter("@OpManFirst", SqlDbType.NVarChar,50),
					new SqlParameter("@OpManSecond", SqlDbType.NVarChar,50),
					new SqlParameter("@OpMan", SqlDbType.NVarChar,50),
					new SqlParameter("@Memo", SqlDbType.NVarChar,50),
					new SqlParameter("@EdMan", SqlDbType.NVarChar,50),
					new SqlParameter("@EdTime", SqlDbType.NVarChar,20),
					new SqlParameter("@IsCancel", SqlDbType.NVarChar,10),
					new SqlParameter("@PrintNumber", SqlDbType.Int,4),
					new SqlParameter("@Deduct", SqlDbType.Decimal,9),
					new SqlParameter("@DecBag", SqlDbType.Decimal,9),
					new SqlParameter("@DecWater", SqlDbType.Decimal,9),
					new SqlParameter("@Fact", SqlDbType.Decimal,9),
					new SqlParameter("@Price", SqlDbType.Decimal,9),
					new SqlParameter("@SumPrice", SqlDbType.Decimal,9),
					new SqlParameter("@WeightRoomFirst", SqlDbType.NVarChar,50),
					new SqlParameter("@WeightRoomSecond", SqlDbType.NVarChar,50),
					new SqlParameter("@WeightRoomNet", SqlDbType.NVarChar,50),
					new SqlParameter("@WeightType", SqlDbType.VarChar,4),
					new SqlParameter("@strContractCode", SqlDbType.VarChar,30),
					new SqlParameter("@strTruckType", SqlDbType.VarChar,20),
					new SqlParameter("@str1", SqlDbType.VarChar,30),
					new SqlParameter("@str2", SqlDbType.VarChar,30),
					new SqlParameter("@str3", SqlDbType.NVarChar,50),
					new SqlParameter("@str4", SqlDbType.VarChar,30),
					new SqlParameter("@str5", SqlDbType.VarChar,30)};
            // Values are bound by array index, so index 0 must remain SerialNumber and index 39
            // Str5; inserting a parameter in the middle shifts every later assignment.
            parameters[0].Value = model.SerialNumber;
            parameters[1].Value = model.CarNo;
            parameters[2].Value = model.FirstTime;
            parameters[3].Value = model.SecondTime;
            parameters[4].Value = model.NetTime;
            parameters[5].Value = model.FirstWeight;
            parameters[6].Value = model.SecondWeight;
            parameters[7].Value = model.Net;
            parameters[8].Value = model.MeasureUnit;
            parameters[9].Value = model.GoodName;
            parameters[10].Value = model.GoodOrder;
            parameters[11].Value = model.SupplyUnit;
            parameters[12].Value = model.ReceiveUnit;
            parameters[13].Value = model.Transport;
            parameters[14].Value = model.Driver;
            parameters[15].Value = model.OpManFirst;
            parameters[16].Value = model.OpManSecond;
            parameters[17].Value = model.OpMan;
            parameters[18].Value = model.Memo;
            parameters[19].Value = model.EdMan;
            parameters[20].Value = model.EdTime;
            parameters[21].Value = model.IsCancel;
            parameters[22].Value = model.PrintNumber;
            parameters[23].Value = model.Deduct;
            parameters[24].Value = model.DecBag;
            parameters[25].Value = model.DecWater;
            parameters[26].Value = model.Fact;
            parameters[27].Value = model.Price;
            parameters[28].Value = model.SumPrice;
            parameters[29].Value = model.WeightRoomFirst;
            parameters[30].Value = model.WeightRoomSecond;
            parameters[31].Value = model.WeightRoomNet;
            parameters[32].Value = model.WeightType;
            parameters[33].Value = model.strContractCode;
            parameters[34].Value = model.strTruckType;
            parameters[35].Value = model.Str1;
            parameters[36].Value = model.Str2;
            parameters[37].Value = model.Str3;
            parameters[38].Value = model.Str4;
            parameters[39].Value = model.Str5;

            // A positive count means the row was inserted; a count of 0 gives false, while a
            // database error goes to whatever DbHelperSQL does on failure rather than to this
            // false.
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 更新称重记录
        /// </summary>
        public bool Update(Model.Standard model)
        {
            // Rewrites every column of the record whose SerialNumber matches; the key itself is
            // never changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Standard set ");
            strSql.Append("CarNo=@CarNo,");
            strSql.Append("FirstTime=@FirstTime,");
            strSql.Append("SecondTime=@SecondTime,");
            strSql.Append("NetTime=@NetTime,");
            strSql.Append("FirstWeight=@FirstWeight,");
            strSql.Append("SecondWeight=@SecondWeight,");
            strSql.Append("Net=@Net,");
            strSql.Append("MeasureUnit=@MeasureUnit,");
            strSql.Append("GoodName=@GoodName,");
            strSql.Append("GoodOrder=@GoodOrder,");
            strSql.Append("SupplyUnit=@SupplyUnit,");
            strSql.Append("ReceiveUnit=@ReceiveUnit,");
            strSql.Append("Transport=@Transport,");
            strSql.Append("Driver=@Driver,");
            strSql.Append("OpManFirst=@OpManFirst,");
            strSql.Append("OpManSecond=@OpManSecond,");
            strSql.Append("OpMan=@OpMan,");
            strSql.Append("Memo=@Memo,");
            strSql.Append("EdMan=@EdMan,");
            strSql.Append("EdTime=@EdTime,");
            strSql.Append("IsCancel=@IsCancel,");
            strSql.Append("PrintNumber=@PrintNumber,");
            strSql.Append("Deduct=@Deduct,");
            strSql.Append("DecBag=@DecBag,");
            strSql.Append("DecWater=@DecWater,");
            strSql.Append("Fact=@Fact,");
            strSql.Append("Price=@Price,");
            strSql.Append("SumPrice=@SumPrice,");
            strSql.Append("WeightRoomFirst=@WeightRoomFirst,");
            strSql.Append("WeightRoomSecond=@WeightRoomSecond,");
            strSql.Append("WeightRoomNet=@WeightRoomNet,");
            strSql.Append("WeightType=@WeightType,");
            strSql.Append("strContractCode=@strContractCode,");
            strSql.Append("strTruckType=@strTruckType,");
            strSql.Append("str1=@str1,");
            strSql.Append("str2=@str2,");
            strSql.Append("str3=@str3,");
            strSql.Append("str4=@str4,");
            strSql.Append("str5=@str5");
            // If no record has this SerialNumber, the statement affects no rows and the method
            // returns false.
            strSql.Append(" where SerialNumber=@SerialNumber ");
            // This array is the same as the one in Add, with SerialNumber first, although it
            // appears last in the SQL text; binding is by name, so only the array order and the
            // index assignments below must agree.
            SqlParameter[] parameters = {
					new SqlParameter("@SerialNumber", SqlDbType.VarChar,15),
					new SqlParameter("@CarNo", SqlDbType.NVarChar,20),
					new SqlParameter("@FirstTime", SqlDbType.NVarChar,50),
					new SqlParameter("@SecondTime", SqlDbType.NVarChar,50),
					new SqlParameter("@NetTime", SqlDbType.NVarChar,50),
					new SqlParameter("@FirstWeight", SqlDbType.Decimal,9),
					new SqlParameter("@SecondWeight", SqlDbType.Decimal,9),
					new SqlParameter("@Net", SqlDbType.Decimal,9),
					new SqlParameter("@MeasureUnit", SqlDbType.NVarChar,10),
					new SqlParameter("@GoodName", SqlDbType.NVarChar,50),
					new SqlParameter("@GoodOrder", SqlDbType.NVarChar,50),
					new SqlParameter("@SupplyUnit", SqlDbType.NVarChar,50),
					new SqlParameter("@ReceiveUnit", SqlDbType.NVarChar,50),
					new SqlParameter("@Transport", SqlDbType.NVarChar,50),
					new SqlParameter("@Driver", SqlDbType.NVarChar,50),
					new SqlParameter("@OpManFirst", SqlDbType.NVarChar,50),
					new SqlParameter("@OpManSecond", SqlDbType.NVarChar,50),
					new SqlParameter("@OpMan", SqlDbType.NVarChar,50),
					new SqlParameter("@Memo", SqlDbType.NVarChar,50),
					new SqlParameter("@EdMan", SqlDbType.NVarChar,50),
					new SqlParameter("@EdTime", SqlDbType.NVarChar,20),
					new SqlParameter("@IsCancel", SqlDbType.NVarChar,10),
					new SqlParameter("@PrintNumber", SqlDbType.Int,4),
					new SqlParameter("@Deduct", SqlDbType.Decimal,9),
					new SqlParameter("@DecBag", SqlDbType.Decimal,9),
					new SqlParameter("@DecWater", SqlDbType.Decimal,9),
					new SqlParameter("@Fact", SqlDbType.Decimal,9),
					new SqlParameter("@Price", SqlDbType.Decimal,9),
					new SqlParameter("@SumPrice", SqlDbType.Decimal,9),
					new SqlParameter("@WeightRoomFirst", SqlDbType.NVarChar,50),
					new SqlParameter("@WeightRoomSecond", SqlDbType.NVarChar,50),
					new SqlParameter("@WeightRoomNet", SqlDbType.NVarChar,50),
					new SqlParameter("@WeightType", SqlDbType.VarChar,4),
					new SqlParameter("@strContractCode", SqlDbType.VarChar,30),
					new SqlParameter("@strTruckType", SqlDbType.VarChar,20),
					new SqlParameter("@str1", SqlDbType.VarChar,30),
					new SqlParameter("@str2", SqlDbType.VarChar,30),
					new SqlParameter("@str3", SqlDbType.NVarChar,50),
					new SqlParameter("@str4", SqlDbType.VarChar,30),
					new SqlParameter("@str5", SqlDbType.VarChar,30)};
            // Every property is written back, so a partly filled model clears or overwrites fields
            // the caller did not mean to change.
            parameters[0].Value = model.SerialNumber;
            parameters[1].Value = model.CarNo;
            parameters[2].Value = model.FirstTime;
            parameters[3].Value = model.SecondTime;
            parameters[4].Value = model.NetTime;
            parameters[5].Value = model.FirstWeight;
            parameters[6].Value = model.SecondWeight;
            parameters[7].Value = model.Net;
            parameters[8].Value = model.MeasureUnit;
            parameters[9].Value = model.GoodName;
            parameters[10].Value = model.GoodOrder;
            parameters[11].Value = model.SupplyUnit;
            parameters[12].Value = model.ReceiveUnit;
            parameters[13].Value = model.Transport;
            parameters[14].Value = model.Driver;
            parameters[15].Value = model.OpManFirst;
            parameters[16].Value = model.OpManSecond;
            parameters[17].Value = model.OpMan;
            parameters[18].Value = model.Memo;
            parameters[19].Value = model.EdMan;
            parameters[20].Value = model.EdTime;
            parameters[21].Value = model.IsCancel;
            parameters[22].Value = model.PrintNumber;
            parameters[23].Value = model.Deduct;
            parameters[24].Value = model.DecBag;
            parameters[25].Value = model.DecWater;
            parameters[26].Value = model.Fact;
            parameters[27].Value = model.Price;
            parameters[28].Value = model.SumPrice;
            parameters[29].Value = model.WeightRoomFirst;
            parameters[30].Value = model.WeightRoomSecond;
            parameters[31].Value = model.WeightRoomNet;
            parameters[32].Value = model.WeightType;
            parameters[33].Value = model.strContractCode;
            parameters[34].Value = model.strTruckType;
            parameters[35].Value = model.Str1;
            parameters[36].Value = model.Str2;
            parameters[37].Value = model.Str3;
            parameters[38].Value = model.Str4;
            parameters[39].Value = model.Str5;

            // True only when at least one row matched and was updated.
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除地磅称重
        /// </summary>
        public int Delete(string SerialNumber)
        {
            // Returns the raw count from ExecuteSql, so 0 tells the caller no record had that
            // SerialNumber; this key is declared VarChar(20).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete Standard ");
            strSql.Append(" where SerialNumber=@SerialNumber ");
            SqlParameter[] parameters = {
					new SqlParameter("@SerialNumber", SqlDbType.VarChar,20)			};
            parameters[0].Value = SerialNumber;

            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Model.Standard GetStandardFromSerialNumber(string SerialNumber)
		{
			// Loads the record whose SerialNumber matches, using the same forty-column list as the
			// other two lookups.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 SerialNumber,CarNo,FirstTime,SecondTime,NetTime,FirstWeight,SecondWeight,Net,MeasureUnit,GoodName,GoodOrder,SupplyUnit,ReceiveUnit,Transport,Driver,OpManFirst,OpManSecond,OpMan,Memo,EdMan,EdTime,IsCancel,PrintNumber,Deduct,DecBag,DecWater,Fact,Price,SumPrice,WeightRoomFirst,WeightRoomSecond,WeightRoomNet,WeightType,strContractCode,strTruckType,str1,str2,str3,str4,str5 from Standard ");
			strSql.Append(" where SerialNumber=@SerialNumber ");
			SqlParameter[] parameters = {
					new SqlParameter("@SerialNumber", SqlDbType.VarChar,15)			};
			parameters[0].Value = SerialNumber;

            // The model is created before the query runs and is discarded when no row comes back.
            Model.Standard model = new Model.Standard();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// Only the first row is read; if none matches, the method returns null.
			if(ds.Tables[0].Rows.Count>0)
			{
                model.SerialNumber = ds.Tables[0].Rows[0]["SerialNumber"].ToString();
                model.CarNo = ds.Tables[0].Rows[0]["CarNo"].ToString();
                // The time columns are copied as strings with no parsing, so a null in the
                // database becomes "".
                model.FirstTime = ds.Tables[0].Rows[0]["FirstTime"].ToString();
                model.SecondTime = ds.Tables[0].Rows[0]["SecondTime"].ToString();
                model.NetTime = ds.Tables[0].Rows[0]["NetTime"].ToString();
				// DBNull converts to "" through ToString, so this test skips nulls and leaves the
				// model's default weight; any non-empty text goes to decimal.Parse and throws if
				// it cannot be read as a number.
				if(ds.Tables[0].Rows[0]["FirstWeight"].ToString()!="")
				{
                    model.FirstWeight = decimal.Parse(ds.Tables[0].Rows[0]["FirstWeight"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SecondWeight"].ToString()!="")
				{
                    model.SecondWeight = decimal.Parse(ds.Tables[0].Rows[0]["SecondWeight"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Net"].ToString()!="")
				{
                    model.Net = decimal.Parse(ds.Tables[0].Rows[0]["Net"].ToString());
				}
                model.MeasureUnit = ds.Tables[0].Rows[0]["MeasureUnit"].ToString();
                model.GoodName = ds.Tables[0].Rows[0]["GoodName"].ToString();
                model.GoodOrder = ds.Tables[0].Rows[0]["GoodOrder"].ToString();
                model.SupplyUnit = ds.Tables[0].Rows[0]["SupplyUnit"].ToString();
                model.ReceiveUnit = ds.Tables[0].Rows[0]["ReceiveUnit"].ToString();
                model.Transport = ds.Tables[0].Rows[0]["Transport"].ToString();
                model.Driver = ds.Tables[0].Rows[0]["Driver"].ToString();
                model.OpManFirst = ds.Tables[0].Rows[0]["OpManFirst"].ToString();
                model.OpManSecond = ds.Tables[0].Rows[0]["OpManSecond"].ToString();
                model.OpMan = ds.Tables[0].Rows[0]["OpMan"].ToString();
                model.Memo = ds.Tables[0].Rows[0]["Memo"].ToString();
                model.EdMan = ds.Tables[0].Rows[0]["EdMan"].ToString();
                model.EdTime = ds.Tables[0].Rows[0]["EdTime"].ToString();
                model.IsCancel = ds.Tables[0].Rows[0]["IsCancel"].ToString();
				// PrintNumber is the only integer column; the same empty-string guard keeps a null
				// count from reaching int.Parse.
				if(ds.Tables[0].Rows[0]["PrintNumber"].ToString()!="")
				{
                    model.PrintNumber = int.Parse(ds.Tables[0].Rows[0]["PrintNumber"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Deduct"].ToString()!="")
				{
                    model.Deduct = decimal.Parse(ds.Tables[0].Rows[0]["Deduct"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DecBag"].ToString()!="")
				{
                    model.DecBag = decimal.Parse(ds.Tables[0].Rows[0]["DecBag"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DecWater"].ToString()!="")
				{
                    model.DecWater = decimal.Parse(ds.Tables[0].Rows[0]["DecWater"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Fact"].ToString()!="")
				{
                    model.Fact = decimal.Parse(ds.Tables[0].Rows[0]["Fact"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Price"].ToString()!="")
				{
                    model.Price = decimal.Parse(ds.Tables[0].Rows[0]["Price"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SumPrice"].ToString()!="")
				{
                    model.SumPrice = decimal.Parse(ds.Tables[0].Rows[0]["SumPrice"].ToString());
				}
                model.WeightRoomFirst = ds.Tables[0].Rows[0]["WeightRoomFirst"].ToString();
                model.WeightRoomSecond = ds.Tables[0].Rows[0]["WeightRoomSecond"].ToString();
                model.WeightRoomNet = ds.Tables[0].Rows[0]["WeightRoomNet"].ToString();
                model.WeightType = ds.Tables[0].Rows[0]["WeightType"].ToString();
                model.strContractCode = ds.Tables[0].Rows[0]["strContractCode"].ToString();
                model.strTruckType = ds.Tables[0].Rows[0]["strTruckType"].ToString();
                // The columns are named in lowercase (str1 to str5) while the model properties are
                // capitalised; DataRow lookup by name tolerates this case difference.
                model.Str1 = ds.Tables[0].Rows[0]["str1"].ToString();
                model.Str2 = ds.Tables[0].Rows[0]["str2"].ToString();
                model.Str3 = ds.Tables[0].Rows[0]["str3"].ToString();
                model.Str4 = ds.Tables[0].Rows[0]["str4"].ToString();
                model.Str5 = ds.Tables[0].Rows[0]["str5"].ToString();
                return model;
			}
			else
			{
				// Returns null when no record has this SerialNumber.
				return null;
			}
		}


        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Model.Standard GetStandardFromCarNo(string CarNo)
		{                              
			// Finds a record by licence plate, but only among rows whose IsCancel column holds the
			// string '1'.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 SerialNumber,CarNo,FirstTime,SecondTime,NetTime,FirstWeight,SecondWeight,Net,MeasureUnit,GoodName,GoodOrder,SupplyUnit,ReceiveUnit,Transport,Driver,OpManFirst,OpManSecond,OpMan,Memo,EdMan,EdTime,IsCancel,PrintNumber,Deduct,DecBag,DecWater,Fact,Price,SumPrice,WeightRoomFirst,WeightRoomSecond,WeightRoomNet,WeightType,strContractCode,strTruckType,str1,str2,str3,str4,str5 from Standard ");
			// With no ORDER BY, if several rows match this plate, SQL Server decides which one TOP
			// 1 returns.
			strSql.Append(" where IsCancel='1' and CarNo=@CarNo ");
			SqlParameter[] parameters = {
					new SqlParameter("@CarNo", SqlDbType.NVarChar,20)			};
			parameters[0].Value = CarNo;

            Model.Standard model = new Model.Standard();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),parameters);
			// The column-to-property mapping below is the same as in GetStandardFromSerialNumber;
			// a schema change must be applied to all three lookups.
			if(ds.Tables[0].Rows.Count>0)
			{
                model.SerialNumber = ds.Tables[0].Rows[0]["SerialNumber"].ToString();
                model.CarNo = ds.Tables[0].Rows[0]["CarNo"].ToString();
                model.FirstTime = ds.Tables[0].Rows[0]["FirstTime"].ToString();
                model.SecondTime = ds.Tables[0].Rows[0]["SecondTime"].ToString();
                model.NetTime = ds.Tables[0].Rows[0]["NetTime"].ToString();
				// Null weights are skipped by the "" test, so the model keeps its default value
				// for them.
				if(ds.Tables[0].Rows[0]["FirstWeight"].ToString()!="")
				{
                    model.FirstWeight = decimal.Parse(ds.Tables[0].Rows[0]["FirstWeight"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SecondWeight"].ToString()!="")
				{
                    model.SecondWeight = decimal.Parse(ds.Tables[0].Rows[0]["SecondWeight"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Net"].ToString()!="")
				{
                    model.Net = decimal.Parse(ds.Tables[0].Rows[0]["Net"].ToString());
				}
                model.MeasureUnit = ds.Tables[0].Rows[0]["MeasureUnit"].ToString();
                model.GoodName = ds.Tables[0].Rows[0]["GoodName"].ToString();
                model.GoodOrder = ds.Tables[0].Rows[0]["GoodOrder"].ToString();
                model.SupplyUnit = ds.Tables[0].Rows[0]["SupplyUnit"].ToString();
                model.ReceiveUnit = ds.Tables[0].Rows[0]["ReceiveUnit"].ToString();
                model.Transport = ds.Tables[0].Rows[0]["Transport"].ToString();
                model.Driver = ds.Tables[0].Rows[0]["Driver"].ToString();
                model.OpManFirst = ds.Tables[0].Rows[0]["OpManFirst"].ToString();
                model.OpManSecond = ds.Tables[0].Rows[0]["OpManSecond"].ToString();
                model.OpMan = ds.Tables[0].Rows[0]["OpMan"].ToString();
                model.Memo = ds.Tables[0].Rows[0]["Memo"].ToString();
                model.EdMan = ds.Tables[0].Rows[0]["EdMan"].ToString();
                model.EdTime = ds.Tables[0].Rows[0]["EdTime"].ToString();
                model.IsCancel = ds.Tables[0].Rows[0]["IsCancel"].ToString();
				if(ds.Tables[0].Rows[0]["PrintNumber"].ToString()!="")
				{
                    model.PrintNumber = int.Parse(ds.Tables[0].Rows[0]["PrintNumber"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Deduct"].ToString()!="")
				{
                    model.Deduct = decimal.Parse(ds.Tables[0].Rows[0]["Deduct"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DecBag"].ToString()!="")
				{
                    model.DecBag = decimal.Parse(ds.Tables[0].Rows[0]["DecBag"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DecWater"].ToString()!="")
				{
                    model.DecWater = decimal.Parse(ds.Tables[0].Rows[0]["DecWater"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Fact"].ToString()!="")
				{
                    model.Fact = decimal.Parse(ds.Tables[0].Rows[0]["Fact"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Price"].ToString()!="")
				{
                    model.Price = decimal.Parse(ds.Tables[0].Rows[0]["Price"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SumPrice"].ToString()!="")
				{
                    model.SumPrice = decimal.Parse(ds.Tables[0].Rows[0]["SumPrice"].ToString());
				}
                model.WeightRoomFirst = ds.Tables[0].Rows[0]["WeightRoomFirst"].ToString();
                model.WeightRoomSecond = ds.Tables[0].Rows[0]["WeightRoomSecond"].ToString();
                model.WeightRoomNet = ds.Tables[0].Rows[0]["WeightRoomNet"].ToString();
                model.WeightType = ds.Tables[0].Rows[0]["WeightType"].ToString();
                model.strContractCode = ds.Tables[0].Rows[0]["strContractCode"].ToString();
                model.strTruckType = ds.Tables[0].Rows[0]["strTruckType"].ToString();
                model.Str1 = ds.Tables[0].Rows[0]["str1"].ToString();
                model.Str2 = ds.Tables[0].Rows[0]["str2"].ToString();
                model.Str3 = ds.Tables[0].Rows[0]["str3"].ToString();
                model.Str4 = ds.Tables[0].Rows[0]["str4"].ToString();
                model.Str5 = ds.Tables[0].Rows[0]["str5"].ToString();
                return model;
			}
			else
			{
				// Returns null when no row with IsCancel '1' has this plate.
				return null;
			}
		}

       
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Standard GetModelFromIC(string strSerialNumber, string strIcNumber)
        {
            // Matches on two values at once, so a record is returned only when both the serial
            // number and the str1 value agree.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 SerialNumber,CarNo,FirstTime,SecondTime,NetTime,FirstWeight,SecondWeight,Net,MeasureUnit,GoodName,GoodOrder,SupplyUnit,ReceiveUnit,Transport,Driver,OpManFirst,OpManSecond,OpMan,Memo,EdMan,EdTime,IsCancel,PrintNumber,Deduct,DecBag,DecWater,Fact,Price,SumPrice,WeightRoomFirst,WeightRoomSecond,WeightRoomNet,WeightType,strContractCode,strTruckType,str1,str2,str3,str4,str5 from Standard ");
            // strIcNumber is compared with the str1 column, and as with the plate lookup, only
            // rows whose IsCancel is '1' are considered.
            strSql.Append(" where IsCancel='1' and SerialNumber=@SerialNumber and str1=@str1 ");
            // SerialNumber is bound here as NVarChar(20) and str1 as VarChar(30), the width used
            // for str1 in Add and Update.
            SqlParameter[] parameters={
									 new SqlParameter("@SerialNumber",SqlDbType.NVarChar,20),
                                     new SqlParameter("@str1",SqlDbType.VarChar,30)};
            parameters[0].Value=strSerialNumber;
            parameters[1].Value=strIcNumber;

            Model.Standard model = new Model.Standard();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
            // Returns the first matching row as a model, or null if none matches.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.SerialNumber = ds.Tables[0].Rows[0]["SerialNumber"].ToString();
                model.CarNo = ds.Tables[0].Rows[0]["CarNo"].ToString();
                model.FirstTime = ds.Tables[0].Rows[0]["FirstTime"].ToString();
                model.SecondTime = ds.Tables[0].Rows[0]["SecondTime"].ToString();
                model.NetTime = ds.Tables[0].Rows[0]["NetTime"].ToString();
                // The same DBNull-to-"" guard protects each numeric Parse below.
                if (ds.Tables[0].Rows[0]["FirstWeight"].ToString() != "")
                {
                    model.FirstWeight = decimal.Parse(ds.Tables[0].Rows[0]["FirstWeight"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SecondWeight"].ToString() != "")
                {
                    model.SecondWeight = decimal.Parse(ds.Tables[0].Rows[0]["SecondWeight"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Net"].ToString() != "")
                {
                    model.Net = decimal.Parse(ds.Tables[0].Rows[0]["Net"].ToString());
                }
                model.MeasureUnit = ds.Tables[0].Rows[0]["MeasureUnit"].ToString();
                model.GoodName = ds.Tables[0].Rows[0]["GoodName"].ToString();
                model.GoodOrder = ds.Tables[0].Rows[0]["GoodOrder"].ToString();
                model.SupplyUnit = ds.Tables[0].Rows[0]["SupplyUnit"].ToString();
                model.ReceiveUnit = ds.Tables[0].Rows[0]["ReceiveUnit"].ToString();
                model.Transport = ds.Tables[0].Rows[0]["Transport"].ToString();
                model.Driver = ds.Tables[0].Rows[0]["Driver"].ToString();
                model.OpManFirst = ds.Tables[0].Rows[0]["OpManFirst"].ToString();
                model.OpManSecond = ds.Tables[0].Rows[0]["OpManSecond"].ToString();
                model.OpMan = ds.Tables[0].Rows[0]["OpMan"].ToString();
                model.Memo = ds.Tables[0].Rows[0]["Memo"].ToString();
                model.EdMan = ds.Tables[0].Rows[0]["EdMan"].ToString();
                model.EdTime = ds.Tables[0].Rows[0]["EdTime"].ToString();
                model.IsCancel = ds.Tables[0].Rows[0]["IsCancel"].ToString();
                if (ds.Tables[0].Rows[0]["PrintNumber"].ToString() != "")
                {
                    model.PrintNumber = int.Parse(ds.Tables[0].Rows[0]["PrintNumber"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Deduct"].ToString() != "")
                {
                    model.Deduct = decimal.Parse(ds.Tables[0].Rows[0]["Deduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DecBag"].ToString() != "")
                {
                    model.DecBag = decimal.Parse(ds.Tables[0].Rows[0]["DecBag"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DecWater"].ToString() != "")
                {
                    model.DecWater = decimal.Parse(ds.Tables[0].Rows[0]["DecWater"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Fact"].ToString() != "")
                {
                    model.Fact = decimal.Parse(ds.Tables[0].Rows[0]["Fact"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Price"].ToString() != "")
                {
                    model.Price = decimal.Parse(ds.Tables[0].Rows[0]["Price"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SumPrice"].ToString() != "")
                {
                    model.SumPrice = decimal.Parse(ds.Tables[0].Rows[0]["SumPrice"].ToString());
                }
                model.WeightRoomFirst = ds.Tables[0].Rows[0]["WeightRoomFirst"].ToString();
                model.WeightRoomSecond = ds.Tables[0].Rows[0]["WeightRoomSecond"].ToString();
                model.WeightRoomNet = ds.Tables[0].Rows[0]["WeightRoomNet"].ToString();
                model.WeightType = ds.Tables[0].Rows[0]["WeightType"].ToString();
                model.strContractCode = ds.Tables[0].Rows[0]["strContractCode"].ToString();
                model.strTruckType = ds.Tables[0].Rows[0]["strTruckType"].ToString();
                // On success Str1 holds the same value the caller passed in as strIcNumber, since
                // the query matched on it.
                model.Str1 = ds.Tables[0].Rows[0]["str1"].ToString();
                model.Str2 = ds.Tables[0].Rows[0]["str2"].ToString();
                model.Str3 = ds.Tables[0].Rows[0]["str3"].ToString();
                model.Str4 = ds.Tables[0].Rows[0]["str4"].ToString();
                model.Str5 = ds.Tables[0].Rows[0]["str5"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

		/// <summary>
		/// 列出称重记录
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            // Returns a DataSet of the record columns with Chinese display headers, not a list of
            // models.
            StringBuilder strSql = new StringBuilder();
            // Callers must read columns by these alias headers; the Str1 to Str5 fields are not
            // selected, so they cannot be read from this result.
            strSql.Append("select SerialNumber as 流水号,CarNo as 车牌号,FirstWeight as 一次重量,SecondWeight as 二次重量,Net as 净重,DecBag as 扣袋重,DecWater as 扣水,Deduct as 扣杂,Fact as 实际重量,Price as 单价,SumPrice as 金额,GoodName as 货物名称,GoodOrder as 规格型号,SupplyUnit as 供货单位,ReceiveUnit as 收货单位,Transport as 运输单位,Driver as 司机,FirstTime as 一次时间,SecondTime as 二次时间,NetTime as 结算时间,OpManFirst as 一次操作员,OpManSecond as 二次操作员,OpMan as 结算操作员,WeightRoomFirst as 第一次称重磅房,WeightRoomSecond as 第二次重磅房,WeightRoomNet as 结算磅房,WeightType as 出入库类型,MeasureUnit as 计量单位,strContractCode 合同编号,strTruckType 车辆类型,IsCancel as 是否作废,PrintNumber as 打印次数 ");
			strSql.Append(" FROM Standard ");
			// strWhere is appended verbatim after "where" and must name the table's own columns,
			// not the aliases; blank text returns every row, and null throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 列出称重记录
        /// </summary>
        public DataSet GetFirstWeighingList(string strWhere)
        {
            // Produces a smaller listing built from the first-weighing columns, with its own set
            // of Chinese headers.
            StringBuilder strSql = new StringBuilder();
            // SecondWeight, SecondTime and the second-weighing fields are left out, and some
            // columns get different headers than in GetList, so the two results cannot be used in
            // place of each other.
            strSql.Append("select SerialNumber as 流水号,CarNo as 车牌号,FirstTime as 第一次称重时间,FirstWeight as 第一次重量,Net as 净重,MeasureUnit as 计量单位,GoodName as 货物名称,GoodOrder as 货物等级,SupplyUnit as 供货单位,ReceiveUnit as 收货单位,Transport as 运输单位,Driver as 司机,OpMan as 司磅员,IsCancel as 是否作废,PrintNumber as 打印次数,Deduct as 扣杂,Price as 单价,WeightRoomFirst as 第一次称重磅房,WeightType as 出入库 ");
            strSql.Append(" FROM Standard ");
            // The same filter rule applies: the caller's text becomes the WHERE clause unchanged,
            // and blank text lists every record.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
	}
}
