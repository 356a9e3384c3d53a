/*
 * Builds a new DataTable holding each distinct combination of the named columns of a source table,
 * optionally numbered and counted. Both public methods sort the source rows by those columns with
 * DataTable.Select. A row is copied only when its values differ from the last combination copied,
 * which is held in a shared LastValues array that FieldValuesAreEqual reads and SetLastValues
 * refreshes. Only the named columns are copied, keeping their source types.
 */
using System;
using System.Data;

namespace BraveDor.Common
{
    /// <summary>
    /// DataTable中列的去Distinct功能
    /// 参考CSDN上代码修改，可运行
    /// </summary>
    public class SelectDistinct
    {
        public static DataTable SelectAsDistinct(DataTable pSourceTable, params string[] pFieldNames)
        {
            if (pFieldNames == null || pFieldNames.Length == 0)
            {
                throw new ArgumentNullException("FieldNames");
            }

            //上一行的字段值
            object[] LastValues = new object[pFieldNames.Length];
            //创建结果对象
            DataTable Result = new DataTable();

            //模拟选择过程
            foreach (string pFieldName in pFieldNames)
            {
                // Each name must be a column of the source. An unknown name leaves Columns[name]
                // null and throws on DataType.
                Result.Columns.Add(pFieldName, pSourceTable.Columns[pFieldName].DataType);
            }

            //按字段排序
            DataRow[] rows = pSourceTable.Select("", string.Join(", ", pFieldNames));
            foreach (DataRow row in rows)
            {
                if (!(FieldValuesAreEqual(LastValues, row, pFieldNames)))
                {
                    Result.Rows.Add(CreateRowClone(row, Result.NewRow(), pFieldNames));
                    SetLastValues(LastValues, row, pFieldNames);
                }
            }
            return Result;
        }

        public static DataTable SelectAsDistinctCount(DataTable pSourceTable, params string[] pFieldNames)
        {
            if (pFieldNames == null || pFieldNames.Length == 0)
            {
                throw new ArgumentNullException("FieldNames");
            }

            //上一行的字段值
            object[] LastValues = new object[pFieldNames.Length];
            //创建结果对象
            DataTable Result = new DataTable();

            // Index numbers the groups from 1 in sorted order.
            DataColumn tIndex = new DataColumn("Index", typeof(int));
            tIndex.AutoIncrement = true;
            tIndex.AutoIncrementSeed = 1;
            //模拟选择过程
            Result.Columns.Add(tIndex);
            // Added without a type, Count is a string column, which is why the increment converts
            // it with Convert.ToInt32. Example: values A, A, B in one field give the rows (1, 2,
            // A) and (2, 1, B).
            Result.Columns.Add("Count");
            foreach (string pFieldName in pFieldNames)
            {
                Result.Columns.Add(pFieldName, pSourceTable.Columns[pFieldName].DataType);
            }

            //按字段排序
            DataRow[] rows = pSourceTable.Select("", string.Join(", ", pFieldNames));
            foreach (DataRow row in rows)
            {
                if (!(FieldValuesAreEqual(LastValues, row, pFieldNames)))
                {
                    DataRow tRow = CreateRowClone(row, Result.NewRow(), pFieldNames);
                    tRow["Count"] = 1;
                    Result.Rows.Add(tRow);
                    SetLastValues(LastValues, row, pFieldNames);
                }
                else
                {
                    if (LastValues.Length > 0)
                    {
                        // A duplicate is counted on the last result row added. Rows are sorted,
                        // so that row is always the current group.
                        DataRow tLastRow = Result.Rows[Result.Rows.Count - 1];
                        tLastRow["Count"] = Convert.ToInt32(tLastRow["Count"]) + 1;
                    }
                }
            }
            return Result;
        }

        private static bool FieldValuesAreEqual(object[] pLastValues, DataRow pCurrentRow, string[] pFieldNames)
        {
            bool bAreEqual = true;
            for (int i = 0; i < pFieldNames.Length; i++)
            {
                // LastValues starts as nulls, so the first row always counts as new. DBNull equals
                // DBNull, so empty values form one group.
                if (pLastValues[i] == null || !(pLastValues[i].Equals(pCurrentRow[pFieldNames[i]])))
                {
                    bAreEqual = false;
                    break;
                }
            }
            return bAreEqual;
        }

        private static DataRow CreateRowClone(DataRow pSourceRow, DataRow pNewRow, string[] pFieldNames)
        {
            foreach (string field in pFieldNames)
            {
                // Fields are matched by name, so source and result columns may sit in different
                // positions.
                pNewRow[field] = pSourceRow[field];
            }
            return pNewRow;
        }

        private static void SetLastValues(object[] pLastValues, DataRow pSourceRow, string[] pFieldNames)
        {
            for (int i = 0; i < pFieldNames.Length; i++)
            {
                pLastValues[i] = pSourceRow[pFieldNames[i]];
            }
        }
    }
}
