/*
 * Checks the reporting client. Two reports pass their reply data through as lists, while the
 * generic report turns an XML schema and an XML table from the reply into a DataTable with typed
 * columns. The second test feeds the same route a series of replies. It checks that a missing
 * schema, a failed reply, a null reply and a schema without a table each still give a non-null
 * table together with the reply's Success and Message.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xunit;

using ZALNOVIO.Library.Models.Reporting;

namespace ZALNOVIO.Client.Services.Tests
{
    /// <summary>
    /// Job 22: reports, the generic report rebuilt as a DataTable.
    /// </summary>
    public class ReportingServiceTests
    {
        /// <summary>
        /// Describes a dataset R with one table, Row, holding an optional string column Name and an
        /// optional int column Hits.
        /// </summary>
        private const string Schema = "<xs:schema id=\"R\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\">"
            + "<xs:element name=\"R\" msdata:IsDataSet=\"true\"><xs:complexType><xs:choice maxOccurs=\"unbounded\"><xs:element name=\"Row\"><xs:complexType><xs:sequence>"
            + "<xs:element name=\"Name\" type=\"xs:string\" minOccurs=\"0\" /><xs:element name=\"Hits\" type=\"xs:int\" minOccurs=\"0\" />"
            + "</xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>";

        [Fact]
        public async Task RunsReportsAndRebuildsTheGenericReport()
        {
            using var api = await new ApiHost().LoggedIn();
            api.Answer("api/Reporting/GetTopQueriesByElapsedTimeReport", new { Success = true, Message = "ok", ReportData = new[] { new { }, new { } } });
            api.Answer("api/Reporting/GetSqlServerDatabasesForDropDown", new { Success = true, ReportData = new[] { new { } } });
            api.Answer("api/Reporting/GetGenericReportDataSet", new { Success = true, Message = "ok", ReportData = new { XmlDataTableSchema = Schema, XmlDataTable = "<R><Row><Name>a</Name><Hits>7</Hits></Row></R>" } });
            var reporting = api.Service<ReportingService>();

            // Arguments map to SQLServerDatabaseId 5, the date range, TopCount 10 and ElapsedTime
            // 250, as the body checks below show.
            var top = await reporting.GetTopQueriesByElapsedTimeReport(5, new DateTime(2026, 1, 1), new DateTime(2026, 1, 2), 10, 250);
            var databases = await reporting.GetSqlServerDatabasesForDropDown(null);
            var generic = await reporting.GetGenericReportDataSet(9, new List<ReportParameter> { new ReportParameter() });

            var sent = api.Sent("api/Reporting/GetTopQueriesByElapsedTimeReport");
            Assert.Equal(5, sent.GetProperty("SQLServerDatabaseId").GetInt32());
            Assert.Equal(10, sent.GetProperty("TopCount").GetInt32());
            Assert.Equal(250, sent.GetProperty("ElapsedTime").GetInt32());
            // DateTo is read as a string with no offset or Z, so a date of unspecified kind is
            // written without a zone.
            Assert.Equal("2026-01-02T00:00:00", sent.GetProperty("DateTo").GetString());
            Assert.Equal(2, top.ReportData.Count);
            // A null argument is still sent as an Id property holding JSON null rather than being
            // left out.
            Assert.Equal(System.Text.Json.JsonValueKind.Null, api.Sent("api/Reporting/GetSqlServerDatabasesForDropDown").GetProperty("Id").ValueKind);
            Assert.Single(databases.ReportData);
            Assert.Equal(9, api.Sent("api/Reporting/GetGenericReportDataSet").GetProperty("ReportMetadataId").GetInt32());
            Assert.True(generic.Success);
            // The schema types Hits as xs:int, so the cell holds the boxed int 7; a string cell
            // "7" would fail this comparison.
            Assert.Equal(7, generic.ReportData.Rows[0]["Hits"]);
            Assert.Equal(typeof(int), generic.ReportData.Columns["Hits"].DataType);
        }

        [Fact]
        public async Task GenericReportFallsBackToAnEmptyTable()
        {
            using var api = await new ApiHost().LoggedIn();
            var reporting = api.Service<ReportingService>();
            const string route = "api/Reporting/GetGenericReportDataSet";

            // The test relies on each Answer replacing the previous reply for the route, so every
            // call below sees only the newest one.
            api.Answer(route, new { Success = true, Message = "no schema", ReportData = new { XmlDataTable = "<R />" } });
            var noSchema = await reporting.GetGenericReportDataSet(1, null);
            Assert.True(noSchema.Success);
            Assert.Equal("no schema", noSchema.Message);
            // With no schema the table has no columns, yet the reply's Success and Message still
            // come through.
            Assert.Empty(noSchema.ReportData.Columns);

            api.Answer(route, new { Success = false, Message = "denied" });
            var failed = await reporting.GetGenericReportDataSet(1, null);
            Assert.False(failed.Success);
            Assert.Equal("denied", failed.Message);
            Assert.Empty(failed.ReportData.Rows);

            // A null reply gives Success false and a null Message, but ReportData is still a table
            // rather than null.
            api.Answer(route, null);
            var none = await reporting.GetGenericReportDataSet(1, null);
            Assert.False(none.Success);
            Assert.Null(none.Message);
            Assert.NotNull(none.ReportData);

            // Cutting the schema just before the Row element and closing the open tags leaves a
            // dataset whose choice holds no table.
            var noTableSchema = Schema.Substring(0, Schema.IndexOf("<xs:element name=\"Row\">")) + "</xs:choice></xs:complexType></xs:element></xs:schema>";
            api.Answer(route, new { Success = true, ReportData = new { XmlDataTableSchema = noTableSchema, XmlDataTable = "<R />" } });
            var noTables = await reporting.GetGenericReportDataSet(1, null);
            Assert.True(noTables.Success);
            Assert.Empty(noTables.ReportData.Columns);
        }
    }
}
