/*
 * Declares the chart data reads, each returning an ObservableCollection of one row type. Most take
 * a single parameter object, and three of them share GetComputerChartDataParamsBase.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Charting;
using ZALNOVIO.Library.Models.ServiceParameters.API.Charting;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ChartingService, as the host sees them.
    /// </summary>
    public interface IChartingService
    {
        Task<ObservableCollection<v_SQLServerDatabaseFilePerformanceChart>> GetSQLServerDatabaseFilePerformanceChartData(GetSqlServerDatabaseFilePerformanceParams Parameters);
        Task<ObservableCollection<v_NetworkAdapterPerformanceChart>> GetNetworkAdapterPerformanceChartData(GetNetworkAdapterChartDataParams Parameters);
        Task<ObservableCollection<ChartPivotField>> GetChartPivotFieldsByChartFixedName(GetChartPivotFieldsByChartFixedNameParams Parameters);
        Task<ObservableCollection<ChartingGroupDataField>> GetChartingGroupDataFields(GetChartingGroupDataFieldsByChartingGroupIdParams Parameters);
        /// <summary>
        /// This call returns LogicalDiskPerformance rows, while the history call below returns
        /// v_LogicalDiskPerformance.
        /// </summary>
        Task<ObservableCollection<LogicalDiskPerformance>> GetLogicalDiskPerformanceChart_Raw(LogicalDiskPerformanceRawChartParams Parameters);
        Task<ObservableCollection<v_LogicalDiskPerformance>> GetLogicalDiskPerformanceHistoryCharting(GetComputerChartDataParamsBase Parameters);
        Task<ObservableCollection<v_SQLServerInstancePerformanceChart>> GetSqlInstancePerformanceChart(GetSQLServerInstancePerformanceParams Parameters);
        /// <summary>
        /// Returns ComputerPerformance, the same row type as
        /// IComputerDashboardService.GetComputerPerformance, but takes a parameter object instead
        /// of loose arguments.
        /// </summary>
        Task<ObservableCollection<ComputerPerformance>> GetComputerPerformanceCharting(GetComputerChartDataParamsBase Parameters);
        Task<ObservableCollection<v_WindowsProcessPerformance>> GetWindowsProcessPerformance(GetComputerChartDataParamsBase Parameters);
        Task<ObservableCollection<v_SQLServerWaitTypePerformanceCharting>> GetSqlServerWaitTypePerformanceChart(GetSqlServerWaitTypePerformanceChartDataParams Parameters);
        /// <summary>
        /// The one call with loose arguments: a computer id, a date range and a list of field
        /// names. System.DateTime is written in full because System is not imported here.
        /// </summary>
        Task<ObservableCollection<v_IISWebServerSitePerformanceChart>> GetIISWebServerPerformanceChartData(int computerId, System.DateTime startDate, System.DateTime endDate, IEnumerable<string> selectFields);
        Task<ObservableCollection<v_SQLServerIndexUsageHistoryChart>> GetSqlServerIndexUsageHistoryChart(GetSqlServerIndexUsageHistoryChartParams Parameters);
    }
}
