namespace SysDataLibs
{
    /// <summary>
    /// What the whole application shares.
    /// </summary>
    public static class AppEnv
    {
        private static SysSettingObj _SysSetObj = null;

        /// <summary>
        /// The application's one SysSettingObj, made on first use.
        /// </summary>
        public static SysSettingObj SysSetObj
        {
            get
            {
                if (_SysSetObj == null) _SysSetObj = new SysSettingObj();
                return _SysSetObj;
            }
        }
    }
}
