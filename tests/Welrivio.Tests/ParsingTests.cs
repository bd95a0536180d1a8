/*
 * Checks, against a StandIn reader server, how DataManager.Exec turns replies into Hashtables and
 * errors into ReaderException fields, and how EventInfo reads event lines without any server. A
 * reply of several rows becomes a table keyed by row number. A single parenthesized row comes back
 * flat, a bare value sits under "value", and an empty reply gives an empty table. Each server test
 * opens its own StandIn in a using block, so the server and its connections close even when an
 * assertion fails.
 */
using System.Collections;
using System.Linq;
using Welrivio.Data;
using Welrivio.Mapping;
using Xunit;

namespace Welrivio.Tests
{
    // The rules the jobs rest on: how replies become tables, how errors and event lines are read.
    public class ParsingTests
    {
        [Fact]
        public void RepliesBecomeRowsAFlatTableOrABareValue()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                // The reader fills its tag database in its own time, so this polls until at least
                // three rows exist before the row checks run.
                Assert.True(StandIn.Eventually(() => dm.Exec("tag.db.get", (string)null).Count >= 3));
                Hashtable rows = dm.Exec("tag.db.get", (string)null);
                // Row keys must be exactly 1 to Count: three rows give keys 1, 2 and 3. Sorting is
                // needed because Hashtable key order is unspecified.
                Assert.Equal(Enumerable.Range(1, rows.Count), rows.Keys.Cast<int>().OrderBy(k => k));
                Assert.Equal("ISOC", ((Hashtable)rows[1])["type"]);

                // One row in parentheses comes back flat, as the managers expect.
                Hashtable one = dm.Exec("tag.db.get", "tag_id=0xE004010012345678");
                // Fields are read straight off the result, with no row number in between.
                Assert.Equal("ISOB", one["type"]);
                Assert.Equal("ADMIN", dm.Exec("reader.who_am_i", (string)null)["value"]);
                // A reply with nothing in it yields an empty Hashtable, not null.
                Assert.Empty(dm.Exec("reader.is_alive", (string)null));
            }
        }

        [Fact]
        public void QuotedValuesInRowsKeepTheirCommas()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                // The quotes are sent as part of the value, and the row must return them
                // unchanged, comma included, rather than splitting at the comma.
                dm.Set("info.location", "'dock 1, north'");
                Hashtable config = new ReaderManager(dm).ProfileShowRunningConfig();
                // Single fails unless exactly one row of the running config holds the key.
                Hashtable row = config.Values.Cast<Hashtable>().Single(r => r.ContainsKey("info.location"));
                Assert.Equal("'dock 1, north'", row["info.location"]);
            }
        }

        [Fact]
        public void ErrorRepliesSplitIntoNameDescriptionAndInfo()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                ReaderException noTag = Assert.Throws<ReaderException>(() => dm.Exec("tag.read_tid", "antenna=3"));
                Assert.Equal("error.tag.no_tag_in_field", noTag.ErrorMessage);
                Assert.Equal("Tag operation failed because no tag was found", noTag.ErrorDescription);
                // This reply has no info part, so ErrorInfo is null rather than an empty string.
                Assert.Null(noTag.ErrorInfo);

                ReaderException missing = Assert.Throws<ReaderException>(() => dm.Exec("reader.check_service", (string)null));
                Assert.Equal("The command was missing a parameter", missing.ErrorDescription);
                // Here the info part names the missing parameter.
                Assert.Equal("program", missing.ErrorInfo);
                Assert.Equal("Command was not recognized", Assert.Throws<ReaderException>(() => dm.Exec("reader.fly", (string)null)).ErrorDescription);
            }
        }

        [Fact]
        public void EventLinesGiveTypeNameAndParameters()
        {
            // Separators are mixed on purpose: both ", " and "," must split parameters.
            EventInfo report = new EventInfo { Data = "event.tag.report tag_id=0x3000, type=ISOC,antenna=1" };
            Assert.Equal(EventInfo.EventTypes.TAG_REPORT, report.Type);
            // The name is the dotted event type with dots replaced by underscores.
            Assert.Equal("event_tag_report", report.Name);
            Assert.Equal("1", report.GetParameter("antenna"));
            Assert.Equal("ISOC", report.GetParameter("type"));

            // The surrounding quotes are stripped from the parameter value.
            Assert.Equal("1", new EventInfo { Data = "event.dio.in.1 value='1'" }.GetParameter("value"));
            Assert.Equal(EventInfo.ErrorCodes.MDM_OVERTEMP_FAULT, new EventInfo { Data = "event.error.hw id=3, text=mdm_overtemp_fault" }.GetErrorCode());
            // Text that matches no known code, with no id, gives NO_ERROR_CODE instead of
            // throwing.
            Assert.Equal(EventInfo.ErrorCodes.NO_ERROR_CODE, new EventInfo { Data = "event.error.hw text=melted" }.GetErrorCode());

            EventInfo antenna = new EventInfo { Data = "event.status.antenna_state_change antenna=2, previous_state=connected, current_state=disconnected" };
            Assert.Equal("connected", antenna.GetParameter(EventInfo.EventStatusAntennaStateChangeParams.PreviousState));
            Assert.Equal("disconnected", antenna.GetParameter(EventInfo.EventStatusAntennaStateChangeParams.CurrentState));

            EventInfo unknown = new EventInfo { Data = "event.tag.teleport tag_id=1" };
            // An unrecognised event name parses to INVALID, and INVALID maps back to no name.
            Assert.Equal(EventInfo.EventTypes.INVALID, unknown.Type);
            Assert.Null(EventInfo.GetEventName(unknown.Type));
            Assert.Equal("event.tag.depart", EventInfo.GetEventName(EventInfo.EventTypes.TAG_DEPART));
        }
    }
}
