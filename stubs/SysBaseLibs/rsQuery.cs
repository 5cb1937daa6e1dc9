// Replacement for the maker's SysBaseLibs.rsQuery, which can't be had: the rows of one query
// with a current row, read by column name. DBConnSql.OpenQuery and the typed X_Qry classes fill
// it through SetData.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Globalization;

namespace SysBaseLibs
{
    public class rsQuery
    {
        private DataTable _Table = null;
        private int _RecNo = -1;

        public rsQuery()
        {
        }

        /// <summary>
        /// Takes the rows of a query and stands on the first one; a null table leaves the query
        /// closed.
        /// </summary>
        public bool SetData(DataTable poTable)
        {
            _Table = poTable;
            _RecNo = RecCount > 0 ? 0 : -1;
            return IsOpened;
        }

        public bool IsOpened
        {
            get { return _Table != null; }
        }

        public int RecCount
        {
            get { return _Table == null ? 0 : _Table.Rows.Count; }
        }

        public void MoveFirst()
        {
            _RecNo = RecCount > 0 ? 0 : -1;
        }

        public void MoveNext()
        {
            if (_RecNo < RecCount) _RecNo++;
        }

        public DataRow CurrentRow
        {
            get { return (_RecNo >= 0 && _RecNo < RecCount) ? _Table.Rows[_RecNo] : null; }
        }

        private object GetValue(string pcColumn)
        {
            DataRow loRow = CurrentRow;
            return loRow == null ? null : loRow[pcColumn];
        }

        public string GetString(string pcColumn)
        {
            return UtilStr.StrFromObj(GetValue(pcColumn));
        }

        public int GetInt(string pcColumn)
        {
            return Utils.ValI(GetString(pcColumn));
        }

        public decimal GetDecimal(string pcColumn)
        {
            decimal lnValue;
            decimal.TryParse(GetString(pcColumn), NumberStyles.Any, CultureInfo.InvariantCulture, out lnValue);
            return lnValue;
        }

        public DateTime GetDateTime(string pcColumn)
        {
            object loValue = GetValue(pcColumn);
            if (loValue is DateTime) return (DateTime)loValue;
            DateTime ldValue;
            DateTime.TryParse(UtilStr.StrFromObj(loValue), out ldValue);
            return ldValue;
        }

        public bool GetBool(string pcColumn)
        {
            return Utils.ObjToBool(GetValue(pcColumn));
        }

        /// <summary>
        /// Orders the rows by one column and stands on the first. Values that both read as dates,
        /// or both as numbers, compare as such (a date column comes back as text); others as text.
        /// </summary>
        public void SortBy(string pcColumn, bool pbAscending)
        {
            if (_Table == null) return;
            List<DataRow> loSorted = _Table.Rows.Cast<DataRow>().OrderBy(r => r, Comparer<DataRow>.Create((a, b) =>
                (pbAscending ? 1 : -1) * CompareValues(UtilStr.StrFromObj(a[pcColumn]), UtilStr.StrFromObj(b[pcColumn])))).ToList();
            DataTable loTable = _Table.Clone();
            foreach (DataRow loRow in loSorted) loTable.ImportRow(loRow);
            SetData(loTable);
        }

        private static int CompareValues(string pcA, string pcB)
        {
            double lnA, lnB;
            if (double.TryParse(pcA, NumberStyles.Any, CultureInfo.InvariantCulture, out lnA) && double.TryParse(pcB, NumberStyles.Any, CultureInfo.InvariantCulture, out lnB))
                return lnA.CompareTo(lnB);
            return DBConnSql.CompareDatesOrText(pcA, pcB);
        }

        /// <summary>
        /// Stands on the first row whose field holds the value as text; false, and the position
        /// unchanged, when none does.
        /// </summary>
        public bool GoToRecordByFieldsAndValues(string pcField, string pcValue)
        {
            for (int i = 0; i < RecCount; i++)
            {
                if (UtilStr.StrFromObj(_Table.Rows[i][pcField]) == (pcValue ?? ""))
                {
                    _RecNo = i;
                    return true;
                }
            }
            return false;
        }
    }
}
