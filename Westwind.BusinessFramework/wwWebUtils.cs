using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace Westwind.Tools
{
    public static class wwWebUtils
    {
        /// <summary>
        /// Fills each column of the row from the form variable named prefix + column name.
        /// Conversion errors go into errors by column name and make the result false.
        /// </summary>
        public static bool FormVarsToDataRow(DataRow dataRow, string prefixList, Dictionary<string, string> errors)
        {
            bool result = true;
            foreach (DataColumn column in dataRow.Table.Columns)
            {
                string value = null;
                foreach (string prefix in prefixList.Split('|'))
                {
                    value = HttpContext.Current.Request.Form[prefix + column.ColumnName];
                    if (value != null)
                        break;
                }

                // An unchecked checkbox posts nothing
                if (column.DataType == typeof(bool))
                    dataRow[column] = value == "on";
                else if (value != null)
                {
                    try
                    {
                        dataRow[column] = Convert.ChangeType(value, column.DataType);
                    }
                    catch (Exception ex)
                    {
                        errors[column.ColumnName] = ex.Message;
                        result = false;
                    }
                }
            }
            return result;
        }
    }
}
