/*
 * Carries one haulier record as eight string properties, each a bare pass-through to a private
 * field, so a read returns exactly what the last write stored, null included. Nothing in the type
 * ties the identifier, name and code together or derives one from another.
 */
namespace ValdaDex.Model
{
	/// <summary>
	/// Haulier record. Identifier, name and code are all strings with no check that any is present
	/// or unique.
	/// </summary>
	public class Transport
	{
		/// <summary>
		/// The constructor leaves every field null, and there is no overload that takes initial
		/// values.
		/// </summary>
		public Transport()
		{
		}

        /// <summary>
        /// These three back TransportID, TransportName and TransportCode; the underscore-prefixed
        /// fields below back only the spare properties.
        /// </summary>
        private string transportid;
        private string transportname;
        private string transportcode;
        /// <summary>
        /// Spare text columns, exposed as Str1 to Str5 with no meaning defined in this type.
        /// </summary>
        private string _str1;
        private string _str2;
        private string _str3;
        private string _str4;
        private string _str5;

        public string TransportID
        {
            get
            {
                return transportid;
            }
            set
            {
                transportid = value;
            }
        }

        public string TransportName
        {
            get
            {
                return transportname;
            }
            set
            {
                transportname = value;
            }
        }

        public string TransportCode
        {
            get
            {
                return transportcode;
            }
            set
            {
                transportcode = value;
            }
        }

        /// <summary>
        /// Str1 through Str5 each map to the field with the same number; for example, Str3 reads
        /// and writes _str3.
        /// </summary>
        public string Str1
        {
            get
            {
                return _str1;
            }
            set
            {
                _str1 = value;
            }
        }

        public string Str2
        {
            get
            {
                return _str2;
            }
            set
            {
                _str2 = value;
            }
        }

        public string Str3
        {
            get
            {
                return _str3;
            }
            set
            {
                _str3 = value;
            }
        }

        public string Str4
        {
            get
            {
                return _str4;
            }
            set
            {
                _str4 = value;
            }
        }

        public string Str5
        {
            get
            {
                return _str5;
            }
            set
            {
                _str5 = value;
            }
        }
    }
}
