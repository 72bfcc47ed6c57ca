/*
 * Carries one material's id, name, code, order value, unit price, update time and three spare
 * strings. Each property wraps a private field directly, so values round-trip unchanged and
 * nothing is filled in automatically, including UpDateTime.
 */
using System;

namespace ValdaDex.Model
{
	/// <summary>
	/// 物料信息类。
	/// </summary>
	public class Goods
	{
		/// <summary>
		/// Because this parameterless constructor is written out, new Goods() still compiles if
		/// another constructor is added, since C# drops the implicit constructor in that case.
		/// </summary>
		public Goods()
		{
		}

        private string goodid;
        private string goodname;
        private string goodscode;
        /// <summary>
        /// GoodOrder is a string, so a text sort of these values puts "10" before "9".
        /// </summary>
        private string goodorder;
        /// <summary>
        /// Price is a decimal that defaults to 0, so an unpriced item reads the same as one
        /// assigned a price of 0.
        /// </summary>
        private decimal price;
        /// <summary>
        /// updatetime starts at default(DateTime) and changes only when a caller assigns
        /// UpDateTime.
        /// </summary>
        private System.DateTime updatetime;
        private string str1;
        private string str2;
        private string str3;

        public string GoodId
        {
            get
            {
                return goodid;
            }
            set
            {
                goodid = value;
            }
        }

        public string GoodName
        {
            get
            {
                return goodname;
            }
            set
            {
                goodname = value;
            }
        }

        public string GoodsCode
        {
            get
            {
                return goodscode;
            }
            set
            {
                goodscode = value;
            }
        }

        public string GoodOrder
        {
            get
            {
                return goodorder;
            }
            set
            {
                goodorder = value;
            }
        }

        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }

        public DateTime UpDateTime
        {
            get
            {
                return updatetime;
            }
            set
            {
                updatetime = value;
            }
        }

        public string Str1
        {
            get
            {
                return str1;
            }
            set
            {
                str1 = value;
            }
        }

        public string Str2
        {
            get
            {
                return str2;
            }
            set
            {
                str2 = value;
            }
        }

        public string Str3
        {
            get
            {
                return str3;
            }
            set
            {
                str3 = value;
            }
        }
    }
}
