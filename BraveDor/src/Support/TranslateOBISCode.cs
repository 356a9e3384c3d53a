/*
 * Turns a COSEM logical name into readable text, using two sheets, Abstract and Electricity,
 * loaded from the first Excel file found in a directory. Setting DirPath loads both sheets into
 * DataTables and renames their columns to AValue–FValue and BName–FName. GetOBISDescription must
 * run only after that load. It builds the logical name's groups, picks the sheet by group A, and
 * sorts its rows into three kinds: "def" rows that name value ranges, "N…" rows that are lookup
 * lists, and plain object rows. Find then checks each object row's C, D, E and F cells against the
 * code through IsMatch. The first row that qualifies is turned into text, with SharpDollar putting
 * group values into name templates and GetNxy looking up names in the lookup lists. _mAOBIS tells
 * IsMatch and GetNxy which sheet's rows to use.
 */
namespace BraveDor.UI.Support
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class TranslateOBISCode
    {
        private string _mDirPath = string.Empty;
        /// <summary>
        /// The def, N and object row sets are selected again on every GetOBISDescription call from
        /// whichever tables the last load produced.
        /// </summary>
        private DataRow[] _defRowsAbstract;
        private DataRow[] _defRowsElectricity;
        /// <summary>
        /// Group A of the code being described: 0 selects the Abstract row sets and any other value
        /// selects the Electricity row sets in IsMatch and GetNxy.
        /// </summary>
        private byte _mAOBIS;
        private DataTable _mAbstractTable;
        private string _mCurrentOBIS;
        private DataTable _mElectricityTable;
        private DataRow[] _nxyRowsAbstract;
        private DataRow[] _nxyRowsElectricity;
        private const string SQL_SELECT_ABSTRACT = "SELECT * FROM [Abstract$]";
        private const string SQL_SELECT_ELECTRICITY = "SELECT * FROM [Electricity$]";

        /// <summary>
        /// Write-only. Each assignment reloads both tables straight away from the folder given.
        /// </summary>
        public string DirPath
        {
            set
            {
                this._mDirPath = value;
                this.GetTable();
            }
        }

        /// <summary>
        /// Renames the known header columns in place and removes every other column except "com",
        /// returning the same table instance. The mapping is: "Value group" becomes AValue, F3–F7
        /// become BValue–FValue, "Object name per value group" becomes BName, and F9–F12 become
        /// CName–FName.
        /// </summary>
        private DataTable ReNameDataTable(DataTable pDataTable)
        {
            DataTable table = pDataTable;
            for (int i = 0; i < table.Columns.Count; i++)
            {
                string columnName = table.Columns[i].ColumnName;
                if (columnName != null)
                {
                    switch (columnName)
                    {
                        case "com":
                            continue;

                        case "Value group":
                            table.Columns[i].ColumnName = "AValue";
                            continue;

                        case "F3":
                            table.Columns[i].ColumnName = "BValue";
                            continue;

                        case "F4":
                            table.Columns[i].ColumnName = "CValue";
                            continue;

                        case "F5":
                            table.Columns[i].ColumnName = "DValue";
                            continue;

                        case "F6":
                            table.Columns[i].ColumnName = "EValue";
                            continue;

                        case "F7":
                            table.Columns[i].ColumnName = "FValue";
                            continue;

                        case "Object name per value group":
                            table.Columns[i].ColumnName = "BName";
                            continue;

                        case "F9":
                            table.Columns[i].ColumnName = "CName";
                            continue;

                        case "F10":
                            table.Columns[i].ColumnName = "DName";
                            continue;

                        case "F11":
                            table.Columns[i].ColumnName = "EName";
                            continue;

                        case "F12":
                            table.Columns[i].ColumnName = "FName";
                            continue;
                    }
                }
                // Columns are removed in place, so i is stepped back and the column that moved
                // into slot i is examined next.
                table.Columns.Remove(table.Columns[i].ColumnName);
                i--;
            }
            return table;
        }

        private void GetTable()
        {
            // Files are checked in the order GetFiles returns them, and the first .xls or .xlsx
            // file wins; the extension test ignores case. If there is no such file, nothing is
            // loaded and the tables keep their earlier values.
            DirectoryInfo directory = new DirectoryInfo(this._mDirPath);
            FileInfo[] files = directory.GetFiles();
            int excelFormat = 0;
            string dataSource = string.Empty;
            foreach (FileInfo file in files)
            {
                if (file.Extension.ToUpper() == ".XLS")
                {
                    excelFormat = 1;
                    dataSource = file.FullName;
                    break;
                }
                if (file.Extension.ToUpper() == ".XLSX")
                {
                    excelFormat = 2;
                    dataSource = file.FullName;
                    break;
                }
            }
            if (!string.IsNullOrEmpty(dataSource))
            {
                try
                {
                    string connectionString = string.Empty;
                    if (excelFormat == 1)
                    {
                        // HDR=Yes takes the first sheet row as column names, and IMEX=1 has the
                        // provider read mixed-type columns as text, which the string comparisons
                        // below depend on.
                        connectionString = string.Format(" Provider = Microsoft.Jet.OLEDB.4.0; Data Source = {0}; Extended Properties = 'Excel 8.0; HDR = Yes; IMEX=1;' ", dataSource);
                    }
                    else if (excelFormat == 2)
                    {
                        connectionString = string.Format(" Provider = Microsoft.ACE.OLEDB.12.0;Data Source = {0}; Extended Properties = 'Excel 12.0; HDR = Yes; IMEX=1;'", dataSource);
                    }
                    OleDbConnection connection = new OleDbConnection(connectionString);
                    connection.Open();
                    DataSet set = new DataSet();
                    OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM [Abstract$]", connection);
                    adapter.Fill(set, "data");
                    if (set.Tables.Count > 0)
                    {
                        this._mAbstractTable = this.ReNameDataTable(set.Tables[0]);
                    }
                    set = new DataSet();
                    adapter = new OleDbDataAdapter("SELECT * FROM [Electricity$]", connection);
                    adapter.Fill(set, "data");
                    if (set.Tables.Count > 0)
                    {
                        this._mElectricityTable = this.ReNameDataTable(set.Tables[0]);
                    }
                    connection.Close();
                }
                catch (Exception exception)
                {
                    // On any load error the message is shown to the user, and the tables keep
                    // whatever they held before, which is null on the first load.
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// Accepts ASCII digits only, with no sign, space or decimal point. An empty string returns
        /// true because the loop never runs.
        /// </summary>
        private static bool IsNumeric(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if ((str[i] < '0') || (str[i] > '9'))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks a value against a comma-separated list of single numbers and inclusive "low-high"
        /// ranges, after removing all spaces. Example: for "1-4, 8", value 3 matches 1-4, value 8
        /// matches "8", and value 5 returns false. A part with more than one '-' or with non-digit
        /// bounds is skipped.
        /// </summary>
        private static bool InRange(string pRange, byte pOBISValue)
        {
            foreach (string str in pRange.Replace(" ", "").Split(new char[] { ',' }))
            {
                if (str.IndexOf("-") > -1)
                {
                    string[] bounds = str.Split(new char[] { '-' });
                    if (((bounds.Length == 2) && IsNumeric(bounds[0])) && IsNumeric(bounds[1]))
                    {
                        // Convert.ToByte throws for bounds above 255, such as "0-300".
                        byte low = Convert.ToByte(bounds[0]);
                        byte high = Convert.ToByte(bounds[1]);
                        if ((pOBISValue >= low) && (pOBISValue <= high))
                        {
                            return true;
                        }
                    }
                }
                else if (str == pOBISValue.ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns 1 when the cell's text is exactly the decimal value, 0 when the value matches
        /// through a range or a named def entry, and -1 otherwise. An empty cell, or a numeric cell
        /// with a different number, gives -1.
        /// </summary>
        private int IsMatch(string pValue, byte pOBISValue)
        {
            int match = (pValue == pOBISValue.ToString()) ? 1 : -1;
            if (!IsNumeric(pValue) && ((pValue.Length > 0) && (match == -1)))
            {
                // A cell that starts with a non-digit is a name. The first def row whose AValue,
                // with spaces removed, contains "name=" decides, and the text after "=" is used as
                // the range. Example: cell "r", def entry "r = 1-4", value 3 gives InRange("1-4",
                // 3), which returns 0. If no def row contains the name, the result is -1.
                if ((pValue[0] < '0') || (pValue[0] > '9'))
                {
                    foreach (DataRow row in (this._mAOBIS == 0) ? this._defRowsAbstract : this._defRowsElectricity)
                    {
                        string str = row["AValue"].ToString().Replace(" ", "");
                        int index = str.IndexOf(string.Format("{0}=", pValue));
                        if (index > -1)
                        {
                            return (InRange(str.Substring(index + (pValue.Length + 1)), pOBISValue) ? 0 : -1);
                        }
                    }
                    match = -1;
                }
                else
                {
                    // A cell that starts with a digit but is not all digits, such as "1-4" or
                    // "0,8", is treated as a range list.
                    match = InRange(pValue, pOBISValue) ? 0 : -1;
                }
            }
            return match;
        }

        /// <summary>
        /// Puts a group value into a name template at the first "#$", or if there is none, at the
        /// first "$". What replaces the placeholder depends on whether a "(...)" follows it.
        /// </summary>
        private static string SharpDollar(string pName, byte pOBISValue)
        {
            if (!string.IsNullOrEmpty(pName))
            {
                string oldValue = string.Empty;
                int startIndex = -1;
                if (pName.IndexOf("#$") > -1)
                {
                    startIndex = pName.IndexOf("#$");
                    oldValue = "#$";
                }
                else if (pName.IndexOf("$") > -1)
                {
                    startIndex = pName.IndexOf("$");
                    oldValue = "$";
                }
                if (startIndex > -1)
                {
                    int index = pName.IndexOf('(', startIndex);
                    int closeIndex = pName.IndexOf(')', startIndex);
                    if ((index > -1) && (closeIndex > -1))
                    {
                        // '+' and '-' are searched only from '(' up to just before ')'. If the
                        // number after the sign does not parse, the offset is 0.
                        int plusIndex = pName.IndexOf('+', index, closeIndex - index);
                        int minusIndex = pName.IndexOf('-', index, closeIndex - index);
                        if ((plusIndex > -1) | (minusIndex > -1))
                        {
                            int result;
                            if (plusIndex > -1)
                            {
                                int.TryParse(pName.Substring(plusIndex + 1, (closeIndex - plusIndex) - 1), out result);
                            }
                            else
                            {
                                int.TryParse(pName.Substring(minusIndex + 1, (closeIndex - minusIndex) - 1), out result);
                                result *= -1;
                            }
                            // Example: "Tariff $(-1)" with value 3 has offset -1, so "$(-1)" is
                            // removed and 3 + (-1) gives "Tariff 2". The sum is an int, so it can
                            // fall below 0 or go above 255.
                            pName = pName.Remove(startIndex, (closeIndex - startIndex) + 1);
                            pName = pName.Insert(startIndex, Convert.ToString(pOBISValue + result));
                        }
                        else
                        {
                            // Replaces every placeholder, then drops the one character just after
                            // the first inserted number unless that character is a space. Example:
                            // "Rate $ (0 is total)" with value 0 becomes "Rate 0 (0 is total)",
                            // then "Rate 0", then "Total"; with value 3 it ends as "Rate 3".
                            pName = pName.Replace(oldValue, pOBISValue.ToString());
                            if ((pName.Length > (startIndex + pOBISValue.ToString().Length)) && (pName[startIndex + pOBISValue.ToString().Length] != ' '))
                            {
                                pName = pName.Remove(startIndex + pOBISValue.ToString().Length, 1);
                            }
                            if (pName.IndexOf("(0 is total)") > -1)
                            {
                                pName = pName.Replace("(0 is total)", "").Trim();
                                if (pName.ToUpper() == "RATE 0")
                                {
                                    pName = "Total";
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no parentheses, the placeholder and the one character after it are
                        // replaced by the value. Example: "Phase $n" with value 2 becomes "Phase
                        // 2".
                        pName = pName.Remove(startIndex, oldValue.Length + 1);
                        pName = pName.Insert(startIndex, pOBISValue.ToString());
                    }
                }
            }
            return pName;
        }

        /// <summary>
        /// Looks for N rows whose com equals pNxy, such as "N1C". The third character chooses the C
        /// or D columns, and the name from the last row whose value cell equals the group value is
        /// returned. The result is empty when no row matches.
        /// </summary>
        private string GetNxy(string pNxy, byte pOBISValue)
        {
            string str = string.Empty;
            DataRow[] rowArray = (this._mAOBIS == 0) ? this._nxyRowsAbstract : this._nxyRowsElectricity;
            for (int i = 0; i < rowArray.Length; i++)
            {
                if (rowArray[i]["com"].ToString() == pNxy)
                {
                    switch (pNxy[2])
                    {
                        case 'C':
                            if (rowArray[i]["CValue"].ToString() == pOBISValue.ToString())
                            {
                                str = rowArray[i]["CName"].ToString();
                            }
                            continue;

                        case 'D':
                            if (rowArray[i]["DValue"].ToString() == pOBISValue.ToString())
                            {
                                str = rowArray[i]["DName"].ToString();
                            }
                            continue;
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Walks the object rows in table order and returns text for the first row that qualifies,
        /// or an empty string if none does. Every branch that builds text ends the loop, so later
        /// rows are never used.
        /// </summary>
        private string Find(COSEM.COSEMOBISCode pOBISCode, DataRow[] pDefRows, DataRow[] pNxyRows, IList<DataRow> pObjectRows)
        {
            string str = string.Empty;
            for (int i = 0; i < pObjectRows.Count; i++)
            {
                string cValue = pObjectRows[i]["CValue"].ToString();
                string dValue = pObjectRows[i]["DValue"].ToString();
                string eValue = pObjectRows[i]["EValue"].ToString();
                string fValue = pObjectRows[i]["FValue"].ToString();
                string cName = pObjectRows[i]["CName"].ToString();
                string dName = pObjectRows[i]["DName"].ToString();
                string eName = pObjectRows[i]["EName"].ToString();
                string fName = pObjectRows[i]["FName"].ToString();
                int cMatch = this.IsMatch(cValue, pOBISCode.CGroup);
                int dMatch = this.IsMatch(dValue, pOBISCode.DGroup);
                int eMatch = this.IsMatch(eValue, pOBISCode.EGroup);
                int fMatch = this.IsMatch(fValue, pOBISCode.FGroup);
                // A row qualifies only if all four of C, D, E and F match, each one exactly or
                // through a range.
                if(((cMatch != -1) && (dMatch != -1)) && ((eMatch != -1) && (fMatch != -1)))
                {
                    // If C and D both match exactly, the text is "[dName] cName eText(fText)",
                    // with the E and F templates filled in by SharpDollar. Example: cName
                    // "Voltage", dName "Average" and empty E and F names give "[Average] Voltage".
                    if ((cMatch == 1) && (dMatch == 1))
                    {
                        if (eMatch <= -1)
                        {
                            // This never runs, since eMatch is already known to be above -1 here.
                            break;
                        }
                        str = cName;
                        if (!string.IsNullOrEmpty(eName))
                        {
                            str = string.Format("{0} {1}", str, SharpDollar(eName, pOBISCode.EGroup));
                            str = str.Trim();
                        }
                        if (!string.IsNullOrEmpty(fName))
                        {
                            str = string.Format("{0}({1})", str, SharpDollar(fName, pOBISCode.FGroup));
                            str = str.Trim();
                        }
                        if (string.IsNullOrEmpty(dName))
                        {
                            break;
                        }
                        str = string.Format("[{0}] {1}", dName, str);
                        break;
                    }
                    // Only the mixed cases get here, where one of C or D is exact and the other
                    // matched through a range. Rows where both matched only through ranges produce
                    // nothing, and the next row is tried.
                    if ((cMatch != 0) || (dMatch != 0))
                    {
                        if (cMatch == 0)
                        {
                            // A C name of the form "$x" is swapped for the name in the lookup list
                            // "NxC" that matches group C. The swapped name is empty if that list
                            // has no entry for the value.
                            if ((cName.IndexOf('$') == 0) && (cName.Length > 1))
                            {
                                cName = this.GetNxy(string.Format("N{0}C", cName[1]), pOBISCode.CGroup);
                            }
                            if (eMatch <= -1)
                            {
                                break;
                            }
                            str = cName;
                            if (!string.IsNullOrEmpty(eName))
                            {
                                str = string.Format("{0} ({1})", str, SharpDollar(eName, pOBISCode.EGroup));
                                str = str.Trim();
                            }
                            if (!string.IsNullOrEmpty(fName))
                            {
                                str = string.Format("{0} {1}", str, SharpDollar(fName, pOBISCode.FGroup));
                                str = str.Trim();
                            }
                            if (string.IsNullOrEmpty(dName))
                            {
                                break;
                            }
                            str = string.Format("[{0}] {1}", dName, str);
                            break;
                        }
                        // In this branch the F text is always appended, even when empty, and the
                        // trailing space is removed by Trim. The D name goes through SharpDollar
                        // with group D before it is put in brackets.
                        if (dMatch == 0)
                        {
                            if (dName.IndexOf('$') == 0)
                            {
                                if (dName.Length > 1)
                                {
                                    this.GetNxy(string.Format("N{0}D", dName[1]), pOBISCode.DGroup);
                                }
                            }
                            str = cName;
                            if (!string.IsNullOrEmpty(eName))
                            {
                                str = string.Format("{0} ({1})", str, SharpDollar(eName, pOBISCode.EGroup));
                                str = str.Trim();
                            }
                            str = string.Format("{0} {1}", str, SharpDollar(fName, pOBISCode.FGroup));
                            str = str.Trim();
                            if (string.IsNullOrEmpty(dName))
                            {
                                break;
                            }
                            str = string.Format("[{0}] {1}", SharpDollar(dName, pOBISCode.DGroup), str);
                            break;
                        }
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// DirPath must have loaded both sheets first, because both tables are read here without a
        /// check. The result is empty when group A is neither 0 nor 1 or when no row qualifies.
        /// </summary>
        public string GetOBISDescription(string pLogicalName)
        {
            this._defRowsAbstract = this._mAbstractTable.Select(string.Format("[com] = '{0}'", "def"));
            this._nxyRowsAbstract = this._mAbstractTable.Select(string.Format("[com] like 'N%'"));
            this._defRowsElectricity = this._mElectricityTable.Select(string.Format("[com] = '{0}'", "def"));
            this._nxyRowsElectricity = this._mElectricityTable.Select(string.Format("[com] like 'N%'"));
            string empty = string.Empty;
            // Object rows are the rows whose com cell is empty or null and whose AValue cell has a
            // value.
            DataRow[] pObjectRows = this._mAbstractTable.Select(string.Format("([com] is null  or [com] = '') AND [AValue] is not null"));
            DataRow[] rowArray2 = this._mElectricityTable.Select(string.Format("([com] is null  or [com] = '') AND [AValue] is not null"));
            COSEM.COSEMOBISCode code = new COSEM.COSEMOBISCode(pLogicalName);
            // This must be set before Find, because IsMatch and GetNxy use it to choose between
            // the Abstract and Electricity row sets.
            this._mAOBIS = code.AGroup;
            this._mCurrentOBIS = pLogicalName;
            switch (code.AGroup)
            {
                case 0:
                    empty = this.Find(code, this._defRowsAbstract, this._nxyRowsAbstract, pObjectRows);
                    break;

                case 1:
                    empty = this.Find(code, this._defRowsElectricity, this._nxyRowsElectricity, rowArray2);
                    break;
            }
            return empty;
        }
    }
}
