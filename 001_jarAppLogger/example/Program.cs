/*
 * Writes three entries to the application's log, prints the entries that several Get_Entries
 * filters keep, then clears the log and prints how many entries remain. The two handlers echo each
 * write and each clear to the console.
 */
using System;
using System.Diagnostics;
using jarAppLogger;

namespace jarAppLoggerExample
{
    /// <summary>
    /// Writes, reads and clears this application's log through jarEventLog.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            jarEventLog log = new jarEventLog();
            // The EntryWritten handler expects the new entry itself as sender, as this cast shows,
            // while the EntryRemoved handler expects the log.
            log.EntryWritten += delegate(object sender, EntryWrittenEventArgs e) { Console.WriteLine("written: " + ((EventLogEntry)sender).Message); };
            log.EntryRemoved += delegate(object sender, EntryWrittenEventArgs e) { Console.WriteLine("removed: the entries of " + ((jarEventLog)sender).Log); };

            log.WriteEntry("Example started");
            log.WriteEntry(new InvalidOperationException("Disk space is low"));
            log.WriteEntry("Example failed", EventLogEntryType.Error, 42, (short)7);

            Print("all", log.Get_Entries());
            Print("errors", log.Get_Entries(EventLogEntryType.Error));
            Print("event id 42", log.Get_Entries(42));
            // The short cast picks the category overload; a bare 7 would bind to the int overload
            // and match event IDs instead.
            Print("category 7", log.Get_Entries((short)7));

            log.Clear();
            Console.WriteLine("entries after Clear: " + log.Get_Entries().Count);
        }

        static void Print(string title, jarEventEntryCollection entries)
        {
            Console.WriteLine(title + ":");
            foreach (EventLogEntry entry in entries)
            {
                Console.WriteLine("  " + entry.EntryType + ": " + entry.Message);
            }
        }
    }
}
