/*
 * Resolves display metadata (type, caption, width) for columns from the Field.xml data dictionary,
 * reloading the file through DataDict on every call. getFieldType looks up one field in three
 * steps (table section, then PUBLIC, then anywhere) and falls back to a String default.
 * getFieldTypes builds one entry per DataTable column from the column itself, overrides it from
 * the table's section, and searches the remaining untyped columns in PUBLIC sub-sections named by
 * the dash-separated Prefix, then in PUBLIC, then the whole document.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;

namespace Zalbeto.DataType
{
	public class ZalbetoFieldType
	{
		public ZalbetoFieldType() 
		{
			
		}
		/// <summary>
		/// Table and Field are pasted into XPath, so they must be valid element names; every
		/// matched node needs FieldType and FieldCaption children.
		/// </summary>
		public static ZalbetoFieldTypeEntry getFieldType(string Table,string Field)
		{
			ZalbetoFieldTypeEntry rtnefld=null;
			DataDict ddt=new DataDict();			
			XmlDocument doc=ddt.GetDataDict();
			
			XmlNode nd=doc.SelectSingleNode("//"+Table+"/"+Field);
			if (nd!=null)
			{
				rtnefld=new ZalbetoFieldTypeEntry(Field);
				// Setting Type also resets Width and Align through StringFormat, so the width
				// logic below starts from that value.
				rtnefld.Type=nd.SelectSingleNode("FieldType").InnerText;
				rtnefld.Caption=nd.SelectSingleNode("FieldCaption").InnerText;	
				XmlNode ndw=nd.SelectSingleNode("FieldWidth");
				// A missing FieldWidth gives 10 when Type produced a nonzero width and leaves 0
				// otherwise; an unparseable FieldWidth keeps the width from Type.
				if (ndw==null && rtnefld.Width!=0)
				{
					rtnefld.Width=10;
				}
				else
				{
					try 
					{
						rtnefld.Width=int.Parse(ndw.InnerText);
					} 
					catch
					{
					}
				}
				
			}
			else 
			{
				// Second lookup: a direct child of a PUBLIC element.
				nd=doc.SelectSingleNode("//PUBLIC/"+Field);
				if (nd!=null)
				{
					rtnefld=new ZalbetoFieldTypeEntry(Field);
					rtnefld.Type=nd.SelectSingleNode("FieldType").InnerText;
					rtnefld.Caption=nd.SelectSingleNode("FieldCaption").InnerText;	
					XmlNode ndw=nd.SelectSingleNode("FieldWidth");
					if (ndw==null && rtnefld.Width!=0)
					{
						rtnefld.Width=10;
					}
					else
					{
						try 
						{
							rtnefld.Width=int.Parse(ndw.InnerText);
						} 
						catch
						{
						}
					}					
				}
				else
				{
					// Third lookup: the first element with this name anywhere in the document,
					// which can be a field of another table.
					nd=doc.SelectSingleNode("//"+Field);
					if (nd!=null)
					{
						rtnefld=new ZalbetoFieldTypeEntry(Field);
						rtnefld.Type=nd.SelectSingleNode("FieldType").InnerText;
						rtnefld.Caption=nd.SelectSingleNode("FieldCaption").InnerText;
						XmlNode ndw=nd.SelectSingleNode("FieldWidth");
						if (ndw==null && rtnefld.Width!=0)
						{
							rtnefld.Width=10;
						}
						else
						{
							try 
							{
								rtnefld.Width=int.Parse(ndw.InnerText);
							} 
							catch
							{
							}
						}						
					}
					else 
					{
						// Width is set after Type, so 10 overrides whatever Type derived.
						rtnefld=new ZalbetoFieldTypeEntry(Field);
						rtnefld.Type="String";
						rtnefld.Width=10;
						rtnefld.Caption=Field;
					}					
				}
			}
			return rtnefld;
		}

		public static ZalbetoFieldTypeEntry[] getFieldTypes(DataTable tbl)
		{
			ArrayList ar=new System.Collections.ArrayList();
			string strPrefix=tbl.Prefix;
			int dashIndex;
			// Prefix "A-B-C" splits into A, B, C, which is the later search order in PUBLIC;
			// IndexOf must be above 0, so "-A" stays one item.
			if (!strPrefix.Equals(""))
			{
				//按"-"切割取得列头割槽
				while (strPrefix.IndexOf("-")>0)
				{
					dashIndex=strPrefix.IndexOf("-");
					ar.Add(strPrefix.Substring(0,dashIndex));
					strPrefix=strPrefix.Substring(dashIndex+1);
				}
				ar.Add(strPrefix);
			}
			

			//CreateFieldTypeEntry
			ZalbetoFieldTypeEntry[] clms=new ZalbetoFieldTypeEntry[tbl.Columns.Count];
			for (int i=0;i<tbl.Columns.Count;i++)
			{
				clms[i]=new ZalbetoFieldTypeEntry(tbl.Columns[i].ColumnName);
				// A column whose Caption equals its name counts as uncaptioned, and only such
				// captions are replaced from the dictionary later.
				if (tbl.Columns[i].Caption.Equals(clms[i].FieldName))
				{
					clms[i].Caption=clms[i].FieldName;
				}
				else
				{
					clms[i].Caption=tbl.Columns[i].Caption;
				}
				if (tbl.Columns[i].MaxLength!=0)
				{
					// Integer division back to character units: MaxLength 80 gives 10, 7 gives 0.
					clms[i].Width=tbl.Columns[i].MaxLength/GridStyle.GridCharWidth;
				}
			}

			string TableName=tbl.TableName;
			
			//讀數據字典檔
			DataDict ddt=new DataDict();			
			XmlDocument doc=ddt.GetDataDict();

			// Matches the first element named after the table anywhere in the document.
			XmlNode nd=doc.SelectSingleNode("//"+TableName);
			if (nd!=null)
			{
				for (int i=0;i<clms.Length;i++)
				{
					XmlNode ndFld=nd.SelectSingleNode(clms[i].FieldName);
					//如有該表數據
					if (ndFld!=null)
					{						
						XmlNode ndnd=ndFld.SelectSingleNode("FieldType");
						// Assigning Type overwrites the width taken from MaxLength, so only
						// FieldWidth can restore an explicit value.
						clms[i].Type=ndnd.InnerText;
						
						ndnd=ndFld.SelectSingleNode("FieldCaption");
						if (clms[i].Caption.Equals(clms[i].FieldName))
						{
							clms[i].Caption=ndnd.InnerText;
						}

						ndnd=ndFld.SelectSingleNode("FieldWidth");
						if (ndnd!=null)
						{
							try 
							{
								clms[i].Width=int.Parse(ndnd.InnerText);
							} 
							catch
							{
							}
						}
						
					}
				}
			}
			
			// Only columns whose Type is still empty are searched, and PUBLIC must exist then. The
			// first hit wins: PUBLIC/prefix/Field for each prefix in order, then PUBLIC/Field,
			// then any element of that name.
			XmlNode nd2=doc.SelectSingleNode("//PUBLIC");
			for (int i=0;i<clms.Length;i++)
			{
				bool isFind=false;
				if (clms[i].Type.Equals(""))
				{
					//取得該prefix優先數字典
					for (int j=0;j<ar.Count;j++)
					{
						XmlNode ndFld=nd2.SelectSingleNode(((string)ar[j])+"/"+clms[i].FieldName);
						//如有該表數據
						if (ndFld!=null)
						{						
							XmlNode ndnd=ndFld.SelectSingleNode("FieldType");
							clms[i].Type=ndnd.InnerText;
							
							ndnd=ndFld.SelectSingleNode("FieldCaption");
							if (clms[i].Caption.Equals(clms[i].FieldName))
							{
								clms[i].Caption=ndnd.InnerText;
							}
							ndnd=ndFld.SelectSingleNode("FieldWidth");
							if (ndnd!=null)
							{
								try 
								{
									clms[i].Width=int.Parse(ndnd.InnerText);
								} 
								catch
								{
								}
							}
							
							isFind=true;
							break;
						}
					}
					if (!isFind)
					{
						XmlNode ndFld=nd2.SelectSingleNode(clms[i].FieldName);
						//如有該表數據
						if (ndFld!=null)
						{						
							XmlNode ndnd=ndFld.SelectSingleNode("FieldType");
							clms[i].Type=ndnd.InnerText;
							
							ndnd=ndFld.SelectSingleNode("FieldCaption");
							if (clms[i].Caption.Equals(clms[i].FieldName))
							{
								clms[i].Caption=ndnd.InnerText;
							}
							ndnd=ndFld.SelectSingleNode("FieldWidth");
							if (ndnd!=null)
							{
								try 
								{
									clms[i].Width=int.Parse(ndnd.InnerText);
								} 
								catch
								{
								}
							}
							
							isFind=true;
						}
					}
					//第三次查找
					if (!isFind)
					{
						// A path starting with // searches from the document root, not just under
						// PUBLIC.
						XmlNode ndFld=nd2.SelectSingleNode("//"+clms[i].FieldName);
						//如有該表數據
						if (ndFld!=null)
						{						
							XmlNode ndnd=ndFld.SelectSingleNode("FieldType");
							clms[i].Type=ndnd.InnerText;
							
							ndnd=ndFld.SelectSingleNode("FieldCaption");
							if (clms[i].Caption.Equals(clms[i].FieldName))
							{
								clms[i].Caption=ndnd.InnerText;
							}
							ndnd=ndFld.SelectSingleNode("FieldWidth");
							if (ndnd!=null)
							{
								try 
								{
									clms[i].Width=int.Parse(ndnd.InnerText);
								} 
								catch
								{
								}
							}
							
							isFind=true;
						}
					}
				}
			}
			// Columns found nowhere keep Type "", Align "Left" and the MaxLength-based width.
			return clms;
		}
		
	}
}
