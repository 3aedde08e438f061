/*
 * Turns a JSON array of objects into a DataTable, with one row per object and one column per key
 * of the first object. JavaScriptSerializer parses the text, and the rows are then filled key by
 * key.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data;
using System.Linq.Expressions;
using System.Web.Script.Serialization;
namespace MELNEMEX.Security.Common
{
    public class JsonHelper
    {
        public JsonHelper() { }
        /// <summary>
        /// JSON格式转为datatable格式
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static DataTable JsonToDataTable(string json)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jsonHelper = new System.Web.Script.Serialization.JavaScriptSerializer();
            // The JSON must be an array whose elements are objects, which JavaScriptSerializer
            // returns as Dictionary<string, object>, as the foreach cast requires.
            ArrayList rows = jsonHelper.Deserialize<ArrayList>(json);
            DataTable dt = new DataTable();
            // An empty array gives a table with no columns and no rows.
            if (rows.Count > 0)
            {
                string filed = "";
                foreach (Dictionary<string, object> field in rows)
                {
                    // Columns come only from the first record and are typed by its values; a null
                    // or numeric value gives type object. A later record with a new key fails.
                    if (dt.Columns.Count == 0)//增加列头
                    {
                        foreach (string title in field.Keys)//遍历数据里所有的字段，增加列头
                        {
                            filed = title;
                            object first = field[filed];
                            dt.Columns.Add(filed, first == null || first is int || first is long || first is decimal || first is double ? typeof(object) : first.GetType());
                        }
                    }

                    DataRow row = dt.NewRow();
                    foreach (string column in field.Keys)
                    {
                        filed = column;
                        // JSON null is stored as DBNull; e.g. [{"name":"a","n":1}] gives a string
                        // column name and an object column n holding 1.
                        row[filed] = field[filed] ?? DBNull.Value;
                    }
                    dt.Rows.Add(row);
                }
            }
            return dt;

        }

    }
}
