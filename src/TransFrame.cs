/*
 * Turns a raw field value into display text in one of two ways. Trans mode looks the value up in a
 * description table. Format mode formats it as a date, a rounded number or currency. In Trans
 * mode, CreatQuery must first run with an open connection: it loads DescSQL into _Query, and each
 * GetDisplayValue call then seeks that result set by _DescField.
 */
using System;
using System.Linq;
using System.Text;
using SysBaseLibs;

namespace SysDataLibs
{
    public class TransFrame
    {
        private string _TransCode;
        private string _SourceField = "";
        private string _DescTableName = "";
        private string _DescField = "";
        private string _DescDisplayField = "";
        private string _DescSQL = "";
        /// <summary>
        /// Result set of DescSQL, filled by CreatQuery and read by GetDisplayValue in Trans mode;
        /// it stays null until CreatQuery succeeds in opening it.
        /// </summary>
        private rsQuery _Query = null;
        private int _DotNum = 0;

        private DataTransType _DataTrans = DataTransType.Trans;
        private mDataType _DataType = mDataType.DateTime;
        public TransFrame(string pcSourceField) {
            _SourceField = pcSourceField.Trim();
        }
        public TransFrame(string pcSourceField, string pcDescTableName, string pcDescField, string pcDescDisplayField) {
            _SourceField = pcSourceField.Trim();
            _DescTableName = pcDescTableName.Trim();
            _DescField = pcDescField.Trim();
            _DescDisplayField = pcDescDisplayField.Trim();
        }

        public string SourceField {
            get { return _SourceField; }
        }
        public string DescSQL {
            get {
                // A blank override falls back to a query built from the constructor names, e.g.
                // Code, Name, Dept gives " select Code,Name from  Dept".
                if (_DescSQL.Trim().Length == 0)
                    return " select " + _DescField + "," + _DescDisplayField + " from  " + _DescTableName;
                else
                    return _DescSQL;
            }
            set { _DescSQL = value; }
        }

        public bool IsAvail {
            // The one-argument constructor leaves the three description names empty, so such a
            // frame is never available and suits only Format mode.
            get { return _SourceField.Length > 0 && _DescTableName.Length > 0 && _DescField.Length > 0 && _DescDisplayField.Length > 0; }
        }
        /// <summary>
        /// 生成 查询
        /// </summary>
        public bool CreatQuery(DBConnSql poConn) {
            bool isok = false;
            if (DataTransType == DataTransType.Trans) {
                if (poConn != null && poConn.IsOpened && IsAvail) {
                    _Query = poConn.OpenQuery(DescSQL);
                    // Succeeds only when the lookup returned at least one row; in Format mode the
                    // method returns false without touching the connection.
                    if (_Query != null && _Query.IsOpened && _Query.RecCount > 0) isok = true;
                }
            }
            return isok;
        }

        public string GetDisplayValue(string pcValue) {
            string lcDisplay = "--";
            switch (DataTransType) {
                case DataTransType.Trans:
                    // Needs _Query from a prior successful CreatQuery; a value with no matching
                    // row keeps the "--" placeholder.
                    if (_Query.GoToRecordByFieldsAndValues(_DescField, pcValue)) {
                        lcDisplay = _Query.GetString(_DescDisplayField);
                    }
                    break;
                case DataTransType.Format:
                    if (_DataType == mDataType.DateTime) {
                        lcDisplay = MyUtils.FormatDateTime(pcValue, _TransCode);
                    }
                    else if (_DataType == mDataType.Double) {
                        // Rounds to DotNum places, e.g. "3.14159" with DotNum 2 shows 3.14;
                        // TransCode plays no part here.
                        lcDisplay = Math.Round(Utils.ValD(pcValue), _DotNum).ToString();
                    }
                    else if (_DataType == mDataType.Currency) {
                        lcDisplay = Utils.ValD(pcValue).ToString("C");
                    }
                    break;
            }

            return lcDisplay;
        }

        public int DotNum {
            get { return _DotNum; }
            set { _DotNum = value; }
        }
        public DataTransType DataTransType {
            get { return _DataTrans; }
            set { _DataTrans = value; }
        }
        public string TransCode {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        public mDataType DataType {
            get { return _DataType; }
            // Sets a default TransCode for dates and currency. Double leaves TransCode unchanged,
            // and the initial DateTime type leaves it null because this setter has not yet run.
            set {
                _DataType = value;
                if (_DataType == mDataType.DateTime) {
                    _TransCode = "d";
                }
                else if (_DataType == mDataType.Currency) {
                    _TransCode = "C";
                }
            }
        }
    }
}
