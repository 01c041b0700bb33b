/*
 * Holds one column's display metadata: field name, caption, width, read-only flag and a type name
 * from which alignment, a default width and a .NET data type are derived.
 */
using System;
using Zalbeto.Format;
namespace Zalbeto.DataType
{
	public class ZalbetoFieldTypeEntry
	{
        public ZalbetoFieldTypeEntry(string vFieldName)
        {
            FieldName = vFieldName;
        }
        public string FieldName = "";
        private string vType="";
        public int Width=0;
        public string Caption="";
        private string vAlign = "Left";
        private bool vReadonly = false;
        public bool Readonly
        {
            get
            {
                return vReadonly;
            }
            set
            {
                vReadonly = value;
            }
        }
        /// <summary>
        /// Setting Type recomputes Align and Width via StringFormat, so assign Type before any
        /// explicit Width or it is overwritten.
        /// </summary>
        public string Type 
        {
            get
            {
                return vType;
            }
            set
            {
                vType = value;
                vAlign=StringFormat.Align(vType);
                Width=StringFormat.Width(vType);
            }
        }

        public string Align
        {
            get
            {
                return vAlign;
            }
        }

		/// <summary>
		/// Case-sensitive mapping: the amount, currency, double and % names give decimal, Bool and
		/// Int give int, everything else string.
		/// </summary>
		public Type DataType
		{
			get
			{
				Type rtnt=typeof(string);
				if (Type.Equals("Amount"))
				{
					rtnt= typeof(decimal);
				}			
				if (Type.Equals("double") || Type.Equals("Amount0") || Type.Equals("Amount") || Type.Equals("Amount4")
					|| Type.Equals("Currency") || Type.Equals("Currency4") || Type.Equals("%"))
				{
					rtnt= typeof(decimal);
				}	
				if (Type.Equals("Bool") || Type.Equals("Int"))
				{
					rtnt= typeof(int);
				}	
				return rtnt;
			}
		}
	}

}
