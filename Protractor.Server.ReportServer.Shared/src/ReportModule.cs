/*
 * Holds fixed string keys for report module parameters, such as the report configuration and
 * database connection details, as public constants, plus an empty constructor.
 */
using System.Xml.Serialization;

namespace Protractor.Server.ReportServer.Shared
{
    /// <summary>
    /// 报表模块参数名
    /// </summary>
    public class ReportModule
    {
        #region 参数名
        /// <summary>
        /// Each value is the constant's name without the Parameter prefix. Being const, these
        /// strings are compiled into calling code, so a changed value takes effect only after
        /// callers are rebuilt.
        /// </summary>
        public const string ParameterParameters = "Parameters" ;
        /// <summary>
        /// 参数
        /// </summary>
        public const string ParameterParameterValues = "ParameterValues" ;

        /// <summary>
        /// 报表配置
        /// </summary>
        public const string ParameterReportConfiguration = "ReportConfiguration" ;

        /// <summary>
        /// 数据库连接串
        /// </summary>
        public const string ParameterDatabaseConnectionString = "DatabaseConnectionString" ;

        /// <summary>
        /// 数据库名
        /// </summary>
        public const string ParameterDatabaseInitialCatalog = "DatabaseInitialCatalog" ;

        /// <summary>
        /// 数据库服务器
        /// </summary>
        public const string ParameterDatabaseServer = "DatabaseServer" ;
        #endregion

        /// <summary>
        /// Every member is const, so an instance carries no state.
        /// </summary>
        public ReportModule()
        {
        }
    }
}
