/*
 * Holds per-function permissions read from data rows and answers permission lookups by page name.
 * Each UIAndPower reads one row: a function id, six permission flags and a semicolon-separated
 * list of page names. UIAndPowerList collects these through SetData and lazily builds a map from
 * each page name to the UIAndPower that lists it. Page names pass through UtilStr.UAndT both when
 * stored and when looked up, so callers can pass them as they come. Clear drops the map so it is
 * rebuilt from the new contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SysBaseLibs;

namespace SysDataLibs
{
    public class UIAndPower
    {
        private string _FunctoinId = "";
        private bool _IsAdd = false;
        private bool _IsBrowse = false;
        private bool _IsDelete = false;
        private bool _IsAudit = false;
        private bool _IsPrint = false;
        private bool _IsUpdate = false;
        private string _PageName = "";
        private List<string> _PageNameList = null;

        public UIAndPower(DataRow poRow) {
            // A null row leaves every flag false and both strings empty, so PageNameList is empty
            // too.
            if (poRow != null) {
                _FunctoinId = UtilStr.StrFromObj(poRow["FunctionID"]);
                _IsAdd = Utils.ObjToBool(poRow["IsAdd"]);
                _IsBrowse = Utils.ObjToBool(poRow["IsBrowse"]);
                _IsDelete = Utils.ObjToBool(poRow["IsDelete"]);
                _IsAudit = Utils.ObjToBool(poRow["IsAudit"]);
                _IsPrint = Utils.ObjToBool(poRow["IsPrint"]);
                _IsUpdate = Utils.ObjToBool(poRow["IsUpdate"]);
                _PageName = UtilStr.StrFromObj(poRow["PageName"]);
                _PageName = UtilStr.UAndT(_PageName);
            }
        }

        public List<string> PageNameList {
            get {
                // Split from _PageName on semicolons on first use and then cached; _PageName is
                // set only in the constructor, so the cache matches it.
                if (_PageNameList == null) {
                    _PageNameList = new List<string>();
                    Array laList = UtilStr.StrToArrayEx(_PageName, ";");
                    if (laList != null && laList.Length > 0) {
                        foreach (string lcPageName in laList) _PageNameList.Add(lcPageName);
                    }
                }
                return _PageNameList;
            }
        }

        public string FunctoinId {
            get { return _FunctoinId; }
        }
        public string PageName {
            get { return _PageName; }
        }

        public bool ContainsPageName(string pcPageName) {
            pcPageName = UtilStr.UAndT(pcPageName);
            return PageNameList.Contains(pcPageName);
        }
        public bool IsAdd {
            get { return _IsAdd; }
        }
        public bool IsUpdate {
            get { return _IsUpdate; }
        }
        public bool IsBrowse {
            get { return _IsBrowse; }
        }
        public bool IsDelete {
            get { return _IsDelete; }
        }
        public bool IsPrint {
            get { return _IsPrint; }
        }
        public bool IsAudit {
            get { return _IsAudit; }
        }
    }
    public class UIAndPowerList : List<UIAndPower>
    {
        /// <summary>
        /// Page-name index built on the first read of PageNameUIAndPowerDic; entries added after
        /// that are not in it until Clear resets it.
        /// </summary>
        private Dictionary<string, UIAndPower> _PageNameUIAndPowerDic = null;

        public UIAndPowerList() {
        }
        public void SetData(DataTable poDataTable) {
            if (poDataTable != null && poDataTable.Rows != null) {
                foreach (DataRow loRow in poDataTable.Rows) {
                    // A row that throws while being read, such as one lacking a column, is logged
                    // and skipped so the remaining rows still load.
                    try {
                        UIAndPower loRoleUIAndP = new UIAndPower(loRow);
                        Add(loRoleUIAndP);
                    }
                    catch (Exception e) {
                        ThreadLog.LogException(e);
                    }
                }
            }
        }

        public Dictionary<string, UIAndPower> PageNameUIAndPowerDic {
            get {
                if (_PageNameUIAndPowerDic == null) {
                    _PageNameUIAndPowerDic = new Dictionary<string, UIAndPower>();
                    foreach (UIAndPower loUIAndPower in this) {
                        if (loUIAndPower.PageNameList.Count > 0) {
                            foreach (string lcPageName in loUIAndPower.PageNameList) {
                                // When two entries list the same page, the later one in list order
                                // wins.
                                if (_PageNameUIAndPowerDic.ContainsKey(lcPageName)) {
                                    _PageNameUIAndPowerDic[lcPageName] = loUIAndPower;
                                }
                                else _PageNameUIAndPowerDic.Add(lcPageName, loUIAndPower);
                            }
                        }
                    }
                }
                return _PageNameUIAndPowerDic;
            }
        }

        public bool ContainFunctionID(string pcFunctionID) {
            bool lbFinded = false;
            foreach (UIAndPower loUIAndPower in this) {
                // Exact, case-sensitive match, unlike page names, which go through UtilStr.UAndT.
                if (loUIAndPower.FunctoinId == pcFunctionID) {
                    lbFinded = true;
                    break;
                }
            }
            return lbFinded;
        }
        public bool ContainPageName(string pcPageName) {
            pcPageName = UtilStr.UAndT(pcPageName);
            return PageNameUIAndPowerDic.ContainsKey(pcPageName);
        }
        public UIAndPower getUIAndPowerByPageName(string pcPageName) {
            UIAndPower loPower = null;
            pcPageName = UtilStr.UAndT(pcPageName);
            if (PageNameUIAndPowerDic.ContainsKey(pcPageName)) loPower = PageNameUIAndPowerDic[pcPageName];
            return loPower;
        }


        public string UserFunctionIdList {
            get {
                string lcList = "";
                foreach (UIAndPower loUIAndPower in this) {
                    // Each id is trimmed and wrapped in single quotes, e.g. "F1" and "F2 " give
                    // 'F1','F2'; an empty list gives an empty string.
                    lcList += (lcList == "" ? "" : ",") + "'" + loUIAndPower.FunctoinId.Trim() + "'";
                }
                return lcList;
            }
        }

        /// <summary>
        /// This hides rather than overrides List.Clear, so the page map is reset only when the call
        /// is made through a UIAndPowerList reference.
        /// </summary>
        public void Clear() {
            if (_PageNameUIAndPowerDic != null) {
                _PageNameUIAndPowerDic.Clear();
                _PageNameUIAndPowerDic = null;
            }
            base.Clear();
        }
    }
}
