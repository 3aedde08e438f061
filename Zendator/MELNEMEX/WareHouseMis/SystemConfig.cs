/*
 * Holds the application's settings as one shared object backed by a file named SystemConfig.xml,
 * with an embedded constant supplying the defaults. The single instance is created when the type
 * initializes and is reached through Default. Each typed property reads or writes the base class
 * entry under its own key string.
 */
using GCI.VSP.Framework.Settings;

namespace MELNEMEX.WareHouseMis
{
    /// <summary>
    /// 系统配置
    /// </summary>
    public sealed class SystemConfig : CustomSettings
    {

        /// <summary>
        /// Embedded default settings data, used only through DefaultXml below.
        /// </summary>
        const string DEFUALT_XML = "PD94bWwgdmVyc2lvbj0iMS4wIiBlbmNvZGluZz0idXRmLTgiPz4NCjxzZXR0aW5ncyBuYW1lPSLns7vnu5/phY3nva4iIHJlbWFya3M9Iuezu+e7n+mFjee9rueahOivpue7huivtOaYjuOAgiIgbW9kaWZpZXJzPSJwdWJsaWMiPg0KICA8Z3JvdXAgbmFtZT0i6L2v5Lu26YWN572u5L+h5oGvIiByZW1hcmtzPSLphY3nva7nu4TnmoTor6bnu4bor7TmmI4iPg0KICAgIDxzZXR0aW5nIG5hbWU9Iui9r+S7tumaj+eUteiEkeWQr+WKqOiAjOiHquWKqOeZu+W9lSIgcmVtYXJrcz0i6YWN572u6aG555qE6K+m57uG6K+05piOIiByZWFkb25seT0iRmFsc2UiIGNvZGVuYW1lPSJSdW5BdFN0YXJ0dXAiIHR5cGU9IlN5c3RlbS5Cb29sZWFuLCBtc2NvcmxpYiwgVmVyc2lvbj0yLjAuMC4wLCBDdWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkiPg0KICAgICAgPHZhbHVlPkZhbHNlPC92YWx1ZT4NCiAgICA8L3NldHRpbmc+DQogICAgPHNldHRpbmcgbmFtZT0i5Zu+54mH5L+d5a2Y6Lev5b6EIiByZW1hcmtzPSLlm77niYfkv53lrZjot6/lvoQs5Zu+5bqT6buY6K6k5L+d5a2Y5Zyo55u45ZCM55uu5b2V5LiL55qEVXNlclBob3Rv55uu5b2V5LiLIiByZWFkb25seT0iRmFsc2UiIGNvZGVuYW1lPSJQaWN0dXJlU2F2ZVBhdGgiIHR5cGU9IlN5c3RlbS5TdHJpbmcsIG1zY29ybGliLCBWZXJzaW9uPTIuMC4wLjAsIEN1bHR1cmU9bmV1dHJhbCwgUHVibGljS2V5VG9rZW49Yjc3YTVjNTYxOTM0ZTA4OSI+DQogICAgICA8dmFsdWU+VXNlclBob3RvPC92YWx1ZT4NCiAgICA8L3NldHRpbmc+DQogICAgPHNldHRpbmcgbmFtZT0i5Zu+5bqT5pu05paw55qE5pe26Ze06Ze06ZqUIiByZW1hcmtzPSLlm77lupPmm7TmlrDnmoTml7bpl7Tpl7TpmpQs6buY6K6k5LiN6IO95bCP5LqOMeWIhumSn++8jOWIhumSnzrnp5LnmoTmoLzlvI8iIHJlYWRvbmx5PSJGYWxzZSIgY29kZW5hbWU9IlBpY3R1cmVzUmVmcmVzaEludGVydmFsIiB0eXBlPSJTeXN0ZW0uU3RyaW5nLCBtc2NvcmxpYiwgVmVyc2lvbj0yLjAuMC4wLCBDdWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkiPg0KICAgICAgPHZhbHVlPjAxOjAwPC92YWx1ZT4NCiAgICA8L3NldHRpbmc+DQogICAgPHNldHRpbmcgbmFtZT0i6K665Z2b6aG16Z2i5Zyw5Z2AIiByZW1hcmtzPSLorrrlnZvpobXpnaLlnLDlnYDvvIzlr7nlupTliLDlt6XlhbfmoI/nmoTorrrlnZvnrqHnkIblrprkvY3liLDnmoTpobXpnaIiIHJlYWRvbmx5PSJGYWxzZSIgY29kZW5hbWU9IkZvcnVtVXJsIiB0eXBlPSJTeXN0ZW0uU3RyaW5nLCBtc2NvcmxpYiwgVmVyc2lvbj0yLjAuMC4wLCBDdWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkiPg0KICAgICAgPHZhbHVlPmh0dHA6Ly93d3cuemhvbmdqaWU1MS5jb208L3ZhbHVlPg0KICAgIDwvc2V0dGluZz4NCiAgICA8c2V0dGluZyBuYW1lPSLlsI/pl7npkp/pobXpnaLlnLDlnYAiIHJlbWFya3M9IuWwj+mXuemSn+mhtemdouWcsOWdgCIgcmVhZG9ubHk9IkZhbHNlIiBjb2RlbmFtZT0iQ2xvY2tVcmwiIHR5cGU9IlN5c3RlbS5TdHJpbmcsIG1zY29ybGliLCBWZXJzaW9uPTIuMC4wLjAsIEN1bHR1cmU9bmV1dHJhbCwgUHVibGljS2V5VG9rZW49Yjc3YTVjNTYxOTM0ZTA4OSI+DQogICAgICA8dmFsdWU+aHR0cDovL3d3dy5uYW9iaWFvLmNvbS93ZWJfc3lzdGVtL25hb2JpYW9fY29tX3d3dy9hcGkvaWZyYW1lL2JhaWR1PC92YWx1ZT4NCiAgICA8L3NldHRpbmc+DQogIDwvZ3JvdXA+DQo8L3NldHRpbmdzPg==";

        /// <summary>
        /// Created during type initialization, before Default is first read, so every caller shares
        /// this one object and a change made through it is seen everywhere.
        /// </summary>
        private static SystemConfig defaultInstance = new SystemConfig();
        /// <summary>
        /// Private so that no second instance can be made; passes the settings file name to the
        /// base class.
        /// </summary>
        private SystemConfig()
            : base("SystemConfig.xml")
        {
        }

        public static SystemConfig Default { get { return defaultInstance; } }
        /// <summary>
        /// Gives the base class its defaults by handing the embedded constant to the base Parse
        /// method; the result is recomputed on each read rather than cached.
        /// </summary>
        protected override string DefaultXml { get { return Parse(DEFUALT_XML); } }

        /// <summary>
        /// 是否开启随系统电脑启动运行
        /// </summary>
        public bool RunAtStartup
        {
            // Unboxing cast: the stored value must be a boolean, otherwise the read throws.
            get { return (bool)this["RunAtStartup"]; }
            set { this["RunAtStartup"] = value; }
        }


        /// <summary>
        /// 图片保存的地址
        /// </summary>
        public string PictureSavePath
        {
            // The key must be identical in getter and setter, or writes would land under a
            // different entry than reads.
            get { return (string)this["PictureSavePath"]; }
            set { this["PictureSavePath"] = value; }
        }

        /// <summary>
        /// 图片更新时间间隔
        /// </summary>
        public string PicturesRefreshInterval
        {
            // Kept as text rather than a time span, so whoever uses the interval has to parse it.
            get { return (string)this["PicturesRefreshInterval"]; }
            set { this["PicturesRefreshInterval"] = value; }
        }

        /// <summary>
        /// 论坛页面地址
        /// </summary>
        public string ForumUrl
        {
            // Stored and returned as a plain string, with no format check on read or write.
            get { return (string)this["ForumUrl"]; }
            set { this["ForumUrl"] = value; }
        }

        /// <summary>
        /// 小闹钟页面地址
        /// </summary>
        public string ClockUrl
        {
            // Same plain string handling as ForumUrl.
            get { return (string)this["ClockUrl"]; }
            set { this["ClockUrl"] = value; }
        }

    }
}
