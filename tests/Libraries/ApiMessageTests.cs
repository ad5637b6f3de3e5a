/*
 * Checks that API requests and replies come back from their XML form with each value's runtime
 * type intact, and that session statistics keep only calls logged after the latest reset. The
 * round-trip tests pass an object through SerializeXml and the matching static DeserializeXml,
 * then compare the copy value by value.
 */
using System;
using Protractor.Common.Toolkit.Collection;
using Protractor.Server.ReportServer.Shared;
using Protractor.Shared.API;
using Xunit;

namespace Protractor.Tests.Libraries
{
    public class ApiMessageTests
    {
        [Fact]
        public void RequestWithTypedParametersSurvivesXml()
        {
            var request = new ProtractorAPIRequest("ReportServer", "ProtractorReportService", "ExecuteReport");
            request.SessionID = Guid.NewGuid();
            request.Parameters["ReportID"] = Guid.NewGuid();
            request.Parameters["Count"] = 42;
            request.Parameters["From"] = new DateTime(2026, 1, 2, 3, 4, 5);
            request.Parameters["Names"] = new[] { "a", "b" };
            // A null entry is kept as a key and must read back as null.
            request.Parameters["Nothing"] = null;
            var parameters = new ReportParameters();
            parameters.ParameterCollection.Add(new ReportParameter { Name = "Region", Value = "North" });
            request.Parameters["Parameters"] = parameters;

            var copy = ProtractorAPIRequest.DeserializeXml(request.SerializeXml());

            Assert.Equal("ExecuteReport", copy.FunctionName);
            Assert.Equal(request.SessionID, copy.SessionID);
            Assert.Equal(request.Parameters["ReportID"], copy.Parameters["ReportID"]);
            // Assert.Equal compares as object here, so the boxed value must come back as an int,
            // not as a string or long.
            Assert.Equal(42, copy.Parameters["Count"]);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), copy.Parameters["From"]);
            // The cast throws unless the array is read back as a string[].
            Assert.Equal(new[] { "a", "b" }, (string[])copy.Parameters["Names"]);
            Assert.Null(copy.Parameters["Nothing"]);
            Assert.Equal("North", ((ReportParameters)copy.Parameters["Parameters"]).ParameterCollection[0].Value);
        }

        [Fact]
        public void SessionStatisticsCountACallLoggedAfterAReset()
        {
            var statistics = new Protractor.Shared.Connection.SessionStatistics();
            var request = new ProtractorAPIRequest("ReportServer", "ProtractorReportService", "ExecuteReport");
            // Resetting before the first log makes the test cover a call logged after a reset, not
            // only one logged on a fresh instance.
            statistics.Reset();
            statistics.Detail.LogAPIReply(request, new ProtractorAPIReply(), DateTime.UtcNow, TimeSpan.FromMilliseconds(5));
            statistics.Reset();
            statistics.Detail.LogAPIReply(request, new ProtractorAPIReply(), DateTime.UtcNow, TimeSpan.FromMilliseconds(7));

            // Exactly one item must remain, and its total of 7 matches only the second call; if
            // the second Reset had not cleared the 5 ms call, the total would be 5 + 7 = 12 or a
            // second item would appear.
            Assert.Equal(7, Assert.Single(statistics.Detail.ItemCollection).Summary.Total);
        }

        [Fact]
        public void ReplyWithValuesAndErrorSurvivesXml()
        {
            var reply = new ProtractorAPIReply { ID = Guid.NewGuid() };
            reply["Categories"] = new[] { "Sales/", "Service/" };
            reply["Total"] = 12.5;
            reply.Error = new ProtractorAPIError(ErrorSeverity.Critical, "InvalidParameter", "bad", "Key", new Dictionary2<string, object> { { "Name", "Region" } });

            var copy = ProtractorAPIReply.DeserializeXml(reply.SerializeXml());

            Assert.Equal(reply.ID, copy.ID);
            Assert.Equal(new[] { "Sales/", "Service/" }, (string[])copy["Categories"]);
            // As with Count, the value must come back as a boxed double for this equality to hold.
            Assert.Equal(12.5, copy["Total"]);
            Assert.True(copy.HasError);
            Assert.Equal("InvalidParameter", copy.Error.Code);
            Assert.Equal("Region", copy.Error.MessageData["Name"]);
        }
    }
}
