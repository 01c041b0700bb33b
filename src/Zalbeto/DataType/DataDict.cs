/*
 * Loads Field.xml from the config path into a new XmlDocument on each call, with no XmlResolver so
 * external references are not fetched.
 */
using System;
using System.Xml;

namespace Zalbeto.DataType
{
	public class DataDict
	{
		public DataDict()
		{
		}

		/// <summary>
		/// 解譯Field.xml,並得到整個文件結構
		/// </summary>
		/// <returns></returns>
		public XmlDocument GetDataDict()
		{
			XmlDocument t_Xml = new XmlDocument();
			t_Xml.XmlResolver = null;

            string configpath = Zalbeto.Environment.Path.getConfigPath() + "Field.xml";
			t_Xml.Load(configpath);
			
            return t_Xml;
		}

	}
}
