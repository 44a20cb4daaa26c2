/*
 * Checks jarEventLog against a real event log: each WriteEntry and WriteEvent form, the
 * Get_Entries filters, Clear, and the static writes that create the log and register its source.
 * The log is deleted before each test, so every test starts with no log at all. Results are read
 * back through Get_Entries, which keeps only the entries of the log's own source.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using jarAppLogger;
using Xunit;

namespace lanlaRex.Tests
{
    public class EventLogTests
    {
        static EventLogTests()
        {
            // Mono keeps entries only in its file-backed log, chosen before the first EventLog.
            string folder = Path.Combine(Path.GetTempPath(), "lanlaRex.Tests.EventLog." + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
        }

        public EventLogTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test.
            if (jarEventLog.Exists()) { jarEventLog.Delete(); }
        }

        [Fact]
        public void WriteEntry_WritesEachFormAndHandsTheNewestEntryToListeners()
        {
            jarEventLog log = new jarEventLog();
            List<EventLogEntry> written = new List<EventLogEntry>();
            // The handler receives the new entry as sender, so the list collects the entries in
            // the order they were written.
            log.EntryWritten += delegate(object sender, EntryWrittenEventArgs e) { written.Add((EventLogEntry)sender); };

            log.WriteEntry("started");
            log.WriteEntry(new InvalidOperationException("disk low"));
            log.WriteEntry("typed", EventLogEntryType.Error);
            log.WriteEntry("with id", EventLogEntryType.Information, 7);
            log.WriteEntry("with category", EventLogEntryType.Error, 8, (short)3);
            log.WriteEntry("with data", EventLogEntryType.Information, 9, (short)4, new byte[] { 1, 2 });
            log.WriteEvent(new EventInstance(10, 5, EventLogEntryType.Warning), "event");

            Assert.Equal(new string[] { "started", "disk low", "typed", "with id", "with category", "with data", "event" },
                written.ConvertAll(entry => entry.Message).ToArray());
            // The exception form writes a Warning whose message is the exception's message.
            Assert.Equal(EventLogEntryType.Warning, written[1].EntryType);
            // The raw data bytes come back unchanged with the entry.
            Assert.Equal(new byte[] { 1, 2 }, written[5].Data);
            // Every form, WriteEvent included, writes under the log's own source.
            Assert.All(written, entry => Assert.Equal(log.Source, entry.Source));
        }

        [Fact]
        public void Get_Entries_FiltersByTypeIdCategoryAndDate()
        {
            jarEventLog log = new jarEventLog();
            // The entries are first (Information, ID 1, category 1), second (Error, ID 2, category
            // 1) and third (Error, ID 1, category 2).
            log.WriteEntry("first", EventLogEntryType.Information, 1, (short)1);
            DateTime between = DateTime.Now;
            // Waits over a second so that second and third are generated strictly after between,
            // because the date filter uses > and excludes an equal time.
            System.Threading.Thread.Sleep(1100);
            log.WriteEntry("second", EventLogEntryType.Error, 2, (short)1);
            log.WriteEntry("third", EventLogEntryType.Error, 1, (short)2);

            Assert.Equal(new string[] { "first", "second", "third" }, Messages(log.Get_Entries()));
            Assert.Equal(new string[] { "second", "third" }, Messages(log.Get_Entries(EventLogEntryType.Error)));
            // A bare 1 binds to the event-ID overload and (short)1 to the category overload, so
            // these two lines select different entries.
            Assert.Equal(new string[] { "first", "third" }, Messages(log.Get_Entries(1)));
            Assert.Equal(new string[] { "first", "second" }, Messages(log.Get_Entries((short)1)));
            Assert.Equal(new string[] { "second", "third" }, Messages(log.Get_Entries(between)));
            Assert.Equal(new string[] { "third" }, Messages(log.Get_Entries(EventLogEntryType.Error, 1)));
            Assert.Equal(new string[] { "second" }, Messages(log.Get_Entries(EventLogEntryType.Error, (short)1)));
            // Only first is Information, and it was written before between, so nothing matches.
            Assert.Empty(log.Get_Entries(EventLogEntryType.Information, between));
        }

        [Fact]
        public void Clear_EmptiesTheLogAndTellsListeners()
        {
            jarEventLog log = new jarEventLog();
            int removed = 0;
            log.EntryRemoved += delegate(object sender, EntryWrittenEventArgs e) { removed++; };
            log.WriteEntry("gone");

            log.Clear();

            // One Clear of a log holding one entry raises EntryRemoved exactly once.
            Assert.Equal(1, removed);
            Assert.Empty(log.Get_Entries());
        }

        [Fact]
        public void StaticWrites_RegisterTheProductSourceUnderAMissingCompanyLog()
        {
            // The instance constructor deleted the log, so the static write below is what creates
            // it.
            Assert.False(jarEventLog.Exists());

            // The first argument is passed as a source name, yet the entry is read back below
            // under the log's own source.
            jarEventLog.WriteEntry("any source", "static", EventLogEntryType.Error);

            jarEventLog log = new jarEventLog();
            Assert.True(jarEventLog.Exists());
            Assert.True(jarEventLog.SourceExists());
            Assert.Equal(log.Log, jarEventLog.LogNameFromSourceName());
            Assert.Contains(jarEventLog.GetEventLogs(), other => other.Log == log.Log);
            Assert.Equal(new string[] { "static" }, Messages(log.Get_Entries(EventLogEntryType.Error)));

            // Removing the source keeps the log; only Delete removes the log itself.
            jarEventLog.DeleteEventSource();
            Assert.False(jarEventLog.SourceExists());
            Assert.True(jarEventLog.Exists());
            jarEventLog.Delete();
            Assert.False(jarEventLog.Exists());
        }

        [Fact]
        public void StaticWrites_MoveTheProductSourceFromAnotherLogUnderTheCompanyLog()
        {
            jarEventLog log = new jarEventLog();
            // Registers the source under the Application log first, so the static write has to
            // move it.
            EventLog.CreateEventSource(log.Source, "Application");

            jarEventLog.WriteEntry("any source", "from another log");

            // After the write, the source maps to jarEventLog's own log rather than to
            // Application.
            Assert.Equal(log.Log, jarEventLog.LogNameFromSourceName());
            Assert.Equal(new string[] { "from another log" }, Messages(log.Get_Entries()));
        }

        private static string[] Messages(jarEventEntryCollection entries)
        {
            // Returns the messages in the order Get_Entries gives them, which is the log's order.
            return entries.ConvertAll(entry => entry.Message).ToArray();
        }
    }
}
