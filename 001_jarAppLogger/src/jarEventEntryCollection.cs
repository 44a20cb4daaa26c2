/*
 * Builds filtered lists of the entries in a jarEventLog. Every public overload turns its arguments
 * into a predicate and hands it to the one private scan. That scan walks the log's entries in
 * order and keeps those that the log's own source wrote and the predicate accepts. Each call
 * returns a new list, and an empty log or no match gives an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace jarAppLogger
{
    /// <summary>
    /// The entries that a jarEventLog's source wrote into its log, as a list a grid can show.
    /// </summary>
    public class jarEventEntryCollection : List<EventLogEntry>
    {
        /// <summary>
        /// Collects the entries of the log's source that the filter keeps.
        /// </summary>
        private static jarEventEntryCollection Get_Entries(jarEventLog log, Predicate<EventLogEntry> filter)
        {
            jarEventEntryCollection retVal = new jarEventEntryCollection();
            foreach (EventLogEntry entry in log.Entries)
            {
                // Entries of other sources in the same log are dropped before the filter runs, so
                // every overload sees only this log's source.
                if (entry.Source == log.Source && filter(entry))
                {
                    retVal.Add(entry);
                }
            }
            return retVal;
        }

        public static jarEventEntryCollection Get_Entries(jarEventLog log)
        {
            return Get_Entries(log, delegate(EventLogEntry entry) { return true; });
        }

        public static jarEventEntryCollection Get_Entries(jarEventLog log, EventLogEntryType type)
        {
            return Get_Entries(log, delegate(EventLogEntry entry) { return entry.EntryType == type; });
        }

        /// <summary>
        /// InstanceId is compared with the int, so an entry written with event ID 42 matches
        /// Get_Entries(log, 42); a short argument binds to the category overload instead.
        /// </summary>
        public static jarEventEntryCollection Get_Entries(jarEventLog log, int eventID)
        {
            return Get_Entries(log, delegate(EventLogEntry entry) { return entry.InstanceId == eventID; });
        }

        public static jarEventEntryCollection Get_Entries(jarEventLog log, short category)
        {
            return Get_Entries(log, delegate(EventLogEntry entry) { return entry.CategoryNumber == category; });
        }

        public static jarEventEntryCollection Get_Entries(jarEventLog log, DateTime afterDate)
        {
            // The comparison is strict: an entry generated exactly at afterDate is left out.
            return Get_Entries(log, delegate(EventLogEntry entry) { return entry.TimeGenerated > afterDate; });
        }

        public static jarEventEntryCollection Get_Entries(jarEventLog log, EventLogEntryType type, int eventID)
        {
            // Both conditions must hold: type Error with ID 1 keeps an Error entry with ID 1, but
            // neither an Information entry with ID 1 nor an Error entry with ID 2.
            return Get_Entries(log, delegate(EventLogEntry entry) { return entry.EntryType == type && entry.InstanceId == eventID; });
        }

        public static jarEventEntryCollection Get_Entries(jarEventLog log, EventLogEntryType type, short category)
        {
            return Get_Entries(log, delegate(EventLogEntry entry) { return entry.EntryType == type && entry.CategoryNumber == category; });
        }

        public static jarEventEntryCollection Get_Entries(jarEventLog log, EventLogEntryType type, DateTime afterDate)
        {
            return Get_Entries(log, delegate(EventLogEntry entry) { return entry.EntryType == type && entry.TimeGenerated > afterDate; });
        }
    }
}
