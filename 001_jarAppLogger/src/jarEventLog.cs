using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace jarAppLogger
{
    /// <summary>
    /// jar application logger subclassing the .net EventLog (https://msdn.microsoft.com/en-us/library/system.diagnostics.eventlog(v=vs.110).aspx)
    /// This class is a .net class extension which adds the ability to write direct your application log events to a common place.
    /// </summary>
    public class jarEventLog : EventLog
    {
        /// <summary>
        /// Every member of this class works on this inner log, not on the base EventLog this type
        /// derives from. The log, machine and source are fixed when the object is constructed.
        /// </summary>
        private System.Diagnostics.EventLog _eventLog = null;
        private event System.Diagnostics.EntryWrittenEventHandler EntryWrittenHandler;
        private event System.Diagnostics.EntryWrittenEventHandler EntryRemovedHandler;

        #region Properties
        [Browsable(false)]
        [DefaultValue(true)]
        [MonitoringDescription("LogMonitoring")]
        public new bool EnableRaisingEvents
        {
            get { return _eventLog.EnableRaisingEvents; }
            set { _eventLog.EnableRaisingEvents = value; }
        }

        [Browsable(false)]
        [MonitoringDescription("LogEntries")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new EventLogEntryCollection Entries
        {
            // The members below hide the base ones with new rather than overriding them. Code
            // holding this object through an EventLog reference reaches the base members instead
            // of the inner log. Log, MachineName and Source have no setter, so they cannot be
            // redirected after construction.
            get { return _eventLog.Entries; }
        }

        [TypeConverter("System.Diagnostics.Design.LogConverter, " + "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [ReadOnly(true)]
        [DefaultValue("LogName")]
        [MonitoringDescription("LogLog")]
        [SettingsBindable(true)]
        public new string Log
        {
            get { return _eventLog.Log; }
        }

        [Browsable(false)]
        public new string LogDisplayName
        {
            get { return _eventLog.LogDisplayName; }
        }

        [ReadOnly(true)]
        [DefaultValue(".")]
        [MonitoringDescription("LogMachineName")]
        [SettingsBindable(true)]
        public new string MachineName
        {
            get { return _eventLog.MachineName; }
        }

        [Browsable(false)]
        [ComVisible(false)]
        [DefaultValue(1024)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new long MaximumKilobytes
        {
            get { return _eventLog.MaximumKilobytes; }
            // Changing this alters the size limit of the whole company log, which every source
            // writing to it shares.
            set { _eventLog.MaximumKilobytes = value; }
        }

        [Browsable(false)]
        [ComVisible(false)]
        [DefaultValue(14)]
        public new int MinimumRetentionDays
        {
            get { return _eventLog.MinimumRetentionDays; }
        }

        [Browsable(false)]
        [ComVisible(false)]
        public new OverflowAction OverflowAction
        {
            get { return _eventLog.OverflowAction; }
        }

        [TypeConverter("System.Diagnostics.Design.StringValueConverter, " + "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [ReadOnly(true)]
        [DefaultValue("")]
        [MonitoringDescription("LogSource")]
        [SettingsBindable(true)]
        public new string Source
        {
            get { return _eventLog.Source; }
        }

        [Browsable(false)]
        [DefaultValue("")]
        [MonitoringDescription("LogSynchronizingObject")]
        public new ISynchronizeInvoke SynchronizingObject
        {
            get { return _eventLog.SynchronizingObject; }
            // This setter affects only the inner log's own notifications, not the events this
            // class raises itself.
            set { _eventLog.SynchronizingObject = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// EntryWritten and EntryRemoved hide the base events. A handler attached through an
        /// EventLog-typed reference goes to the base event and is never called by this class.
        /// </summary>
        [MonitoringDescription("LogEntryWritten")]
        public new event System.Diagnostics.EntryWrittenEventHandler EntryWritten
        {
            // Synchronized add and remove accessors lock on this instance, so subscribing and
            // unsubscribing from several threads do not lose handlers. The event is raised only by
            // this class's own Clear, WriteEntry and WriteEvent methods, directly on the calling
            // thread. SynchronizingObject does not marshal it.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { EntryWrittenHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { EntryWrittenHandler -= value; }
        }

        [MonitoringDescription("LogEntryRemoved")]
        public new event System.Diagnostics.EntryWrittenEventHandler EntryRemoved
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { EntryRemovedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { EntryRemovedHandler -= value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public jarEventLog()
        {
            string company = Application.CompanyName;
            string machine = System.Environment.MachineName;
            string app = Application.ProductName;

            // The log is named after Application.CompanyName and the source after
            // Application.ProductName, on the local machine. Both names come from the running
            // application's assembly information.
            _eventLog = new System.Diagnostics.EventLog(company, machine, app);
        }
        #endregion

        /// <summary>
        /// Retreive the entries stored for the current machine (instance) in a jarEventEntryCollection so Client does not have to create own object is nice when trying to display in a grid
        /// </summary>
        /// <returns><see cref="jarEventEntryCollection"/></returns>
        public jarEventEntryCollection Get_Entries()
        {
            // Each overload passes this object, so the collection reads from the company log and
            // product source this instance was built with.
            return jarEventEntryCollection.Get_Entries(this);
        }

        /// <summary>
        /// Retreive the entries stored for the current machine (instance) of the required EventLogEntryType in a jarEventEntryCollection so Client does not have to create own object is nice when trying to display in a grid
        /// </summary>
        /// <returns><see cref="jarEventEntryCollection"/></returns>
        public jarEventEntryCollection Get_Entries(EventLogEntryType type)
        {
            return jarEventEntryCollection.Get_Entries(this, type);
        }

        /// <summary>
        /// Retreive the entries stored for the current machine (instance) with the required eventId in a jarEventEntryCollection so Client does not have to create own object is nice when trying to display in a grid
        /// </summary>
        /// <returns><see cref="jarEventEntryCollection"/></returns>
        public jarEventEntryCollection Get_Entries(int eventID)
        {
            return jarEventEntryCollection.Get_Entries(this, eventID);
        }

        /// <summary>
        /// Retreive the entries stored for the current machine (instance) for the required category in a jarEventEntryCollection so Client does not have to create own object is nice when trying to display in a grid
        /// </summary>
        /// <returns><see cref="jarEventEntryCollection"/></returns>
        public jarEventEntryCollection Get_Entries(short category)
        {
            // A plain integer literal binds to the int eventID overload. To filter by category,
            // the argument must be typed as short, for example (short)3.
            return jarEventEntryCollection.Get_Entries(this, category);
        }

        /// <summary>
        /// Retreive the entries stored for the current machine (instance) after the passed date in a jarEventEntryCollection so Client does not have to create own object is nice when trying to display in a grid
        /// </summary>
        /// <returns><see cref="jarEventEntryCollection"/></returns>
        public jarEventEntryCollection Get_Entries(System.DateTime afterDate)
        {
            return jarEventEntryCollection.Get_Entries(this, afterDate);
        }

        /// <summary>
        /// Retreive the entries stored for the current machine (instance) of the required EventLogEntryType for the passed eventId in a jarEventEntryCollection so Client does not have to create own object is nice when trying to display in a grid
        /// </summary>
        /// <returns><see cref="jarEventEntryCollection"/></returns>
        public jarEventEntryCollection Get_Entries(EventLogEntryType type, int eventID)
        {
            return jarEventEntryCollection.Get_Entries(this, type, eventID);
        }

        /// <summary>
        /// Retreive the entries stored for the current machine (instance) of the required EventLogEntryType for the passed category in a jarEventEntryCollection so Client does not have to create own object is nice when trying to display in a grid
        /// </summary>
        /// <returns><see cref="jarEventEntryCollection"/></returns>
        public jarEventEntryCollection Get_Entries(EventLogEntryType type, short category)
        {
            return jarEventEntryCollection.Get_Entries(this, type, category);
        }

        /// <summary>
        /// Retreive the entries stored for the current machine (instance) of the required EventLogEntryType for the passed date in a jarEventEntryCollection so Client does not have to create own object is nice when trying to display in a grid
        /// </summary>
        /// <returns><see cref="jarEventEntryCollection"/></returns>
        public jarEventEntryCollection Get_Entries(EventLogEntryType type, System.DateTime afterDate)
        {
            return jarEventEntryCollection.Get_Entries(this, type, afterDate);
        }

        #region Methods
        public new void BeginInit()
        {
            // BeginInit and EndInit are forwarded to the inner log, because that is the log the
            // other members use.
            _eventLog.BeginInit();
        }

        public new void EndInit()
        {
            _eventLog.EndInit();
        }

        public new void Clear()
        {
            // Listeners are told only after the inner log has been cleared. If Clear throws, no
            // EntryRemoved event is raised.
            _eventLog.Clear();
            // For a clear, the sender is this object and the args are empty, because no single
            // entry was removed.
            EntryRemovedHandler?.Invoke(this, new System.Diagnostics.EntryWrittenEventArgs());
        }

        public new void Close()
        {
            // Closes the inner log's handle. The base instance is not closed here.
            _eventLog.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing releases the inner log's handles too.
            if (disposing) _eventLog.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Write an EventLog entry in the context of the current application (source). The application (source) is also automatically registered if necessary.
        /// </summary>
        /// <param name="err">What the exeption message value should be in the event ex is is set to Warning type</param>
        public void WriteEntry(Exception err)
        {
            // The write happens before the notification, so listeners find the new entry already
            // in Entries. If the write throws, no event is raised.
            _eventLog.WriteEntry(err.Message, EventLogEntryType.Warning);
            // The sender passed to listeners is the newest entry in the log, taken as the one just
            // written, not this object. The event args are a fresh, empty EntryWrittenEventArgs,
            // so their Entry stays null. The same pattern is repeated after every instance write
            // below.
            EntryWrittenHandler?.Invoke(_eventLog.Entries[_eventLog.Entries.Count - 1], new System.Diagnostics.EntryWrittenEventArgs());
        }
        /// <summary>
        /// Write an EventLog entry in the context of the current application (source). The application (source) is also automatically registered if necessary.
        /// </summary>
        /// <param name="message">What the message value should be in the events</param>
        public void WriteEntry(string message)
        {
            _eventLog.WriteEntry(message);
            EntryWrittenHandler?.Invoke(_eventLog.Entries[_eventLog.Entries.Count - 1], new System.Diagnostics.EntryWrittenEventArgs());
        }

        /// <summary>
        /// Write an EventLog entry in the context of the current application (source). The application (source) is also automatically registered if necessary.
        /// </summary>
        /// <param name="message">String value for message</param>
        /// <param name="type">Whether its Warning, Error or Information</param>
        public void WriteEntry(string message, EventLogEntryType type)
        {
            _eventLog.WriteEntry(message, type);
            EntryWrittenHandler?.Invoke(_eventLog.Entries[_eventLog.Entries.Count - 1], new System.Diagnostics.EntryWrittenEventArgs());
        }

        /// <summary>
        /// Write an EventLog entry in the context of the current application (source). The application (source) is also automatically registered if necessary.
        /// </summary>
        /// <param name="message">String value for message</param>
        /// <param name="type">Whether its Warning, Error or Information</param>
        /// <param name="eventID">The event id for the event</param>
        public void WriteEntry(string message, EventLogEntryType type, int eventID)
        {
            _eventLog.WriteEntry(message, type, eventID);
            EntryWrittenHandler?.Invoke(_eventLog.Entries[_eventLog.Entries.Count - 1], new System.Diagnostics.EntryWrittenEventArgs());
        }

        /// <summary>
        /// Write an EventLog entry in the context of the current application (source). The application (source) is also automatically registered if necessary.
        /// </summary>
        /// <param name="message">String value for message</param>
        /// <param name="type">Whether its Warning, Error or Information</param>
        /// <param name="eventID">The event id for the event</param>
        /// <param name="category">The category for the event which should be just one arbitrary word</param>
        public void WriteEntry(string message, EventLogEntryType type, int eventID, short category)
        {
            _eventLog.WriteEntry(message, type, eventID, category);
            EntryWrittenHandler?.Invoke(_eventLog.Entries[_eventLog.Entries.Count - 1], new System.Diagnostics.EntryWrittenEventArgs());
        }

        /// <summary>
        /// Write an EventLog entry in the context of the current application (source). The application (source) is also automatically registered if necessary.
        /// </summary>
        /// <param name="message">String value for message</param>
        /// <param name="type">Whether its Warning, Error or Information</param>
        /// <param name="eventID">The event id for the event</param>
        /// <param name="category">The category for the event which should be just one arbitrary word</param>
        /// <param name="rawData">Some binary file may be needed for this event</param>
        public void WriteEntry(string message, EventLogEntryType type, int eventID, short category, byte[] rawData)
        {
            _eventLog.WriteEntry(message, type, eventID, category, rawData);
            EntryWrittenHandler?.Invoke(_eventLog.Entries[_eventLog.Entries.Count - 1], new System.Diagnostics.EntryWrittenEventArgs());
        }

        /// <summary>
        /// Writes an EventLog entry of the specified data and application in the context of the current application (source). The source (which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="instance">Information about the modified resources condition </param>
        /// <param name="values">the required arguments for the message inserted</param>
        [ComVisible(false)]
        public void WriteEvent(EventInstance instance, params object[] values)
        {
            // The inserted values are passed through unchanged. The EventInstance supplies the id,
            // category and entry type.
            _eventLog.WriteEvent(instance, values);
            EntryWrittenHandler?.Invoke(_eventLog.Entries[_eventLog.Entries.Count - 1], new System.Diagnostics.EntryWrittenEventArgs());
        }

        /// <summary>
        /// Writes the specified data and application in the context of the current application (source). The source (which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="instance">Information about the modified resources condition </param>
        /// <param name="values">the required arguments for the message inserted</param>
        [ComVisible(false)]
        public void WriteEvent(EventInstance instance, byte[] data, params object[] values)
        {
            _eventLog.WriteEvent(instance, data, values);
            EntryWrittenHandler?.Invoke(_eventLog.Entries[_eventLog.Entries.Count - 1], new System.Diagnostics.EntryWrittenEventArgs());
        }

        [ComVisible(false)]
        public void ModifyOverflowPolicy(OverflowAction action, int retentionDays)
        {
            // The policy applies to the whole company log, not just to entries from this product.
            _eventLog.ModifyOverflowPolicy(action, retentionDays);
        }

        [ComVisible(false)]
        public void RegisterDisplayName(string resourceFile, long resourceId)
        {
            _eventLog.RegisterDisplayName(resourceFile, resourceId);
        }
        #endregion

        #region Statics
        /// <summary>
        /// Deletes the entire company log on the local machine, including entries from every source
        /// registered to it.
        /// </summary>
        public static new void Delete()
        {
            string company = Application.CompanyName;
            EventLog.Delete(company);
        }

        /// <summary>
        /// Removes only the product's source registration. The company log and its existing entries
        /// stay in place.
        /// </summary>
        public static new void DeleteEventSource()
        {
            string app = Application.ProductName;
            EventLog.DeleteEventSource(app);
        }

        /// <summary>
        /// True when the company log exists on this machine, whether or not the product source is
        /// registered in it.
        /// </summary>
        public static new bool Exists()
        {
            string company = Application.CompanyName;
            string machine = System.Environment.MachineName;
            return EventLog.Exists(company, machine);
        }

        /// <summary>
        /// Returns every log on the local machine, not only the company log.
        /// </summary>
        public static new EventLog[] GetEventLogs()
        {
            string machine = System.Environment.MachineName;
            return EventLog.GetEventLogs(machine);
        }

        /// <summary>
        /// Returns the log the product source is currently registered to. This can differ from the
        /// company log if the source was registered elsewhere first.
        /// </summary>
        public static new string LogNameFromSourceName()
        {
            string app = Application.ProductName;
            string machine = System.Environment.MachineName;
            return EventLog.LogNameFromSourceName(app, machine);
        }

        /// <summary>
        /// Checks the product source on the local machine only.
        /// </summary>
        public static new bool SourceExists()
        {
            string app = Application.ProductName;
            string machine = System.Environment.MachineName;
            return EventLog.SourceExists(app, machine);
        }
        /// <summary>
        /// Write an EventLog entry in a defaulted context. The source(which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="source">just here to hide overloaded version</param>
        /// <param name="err">What the exeption message value should be in the event ex is is set to Warning type</param>
        public static void WriteEntry(string source, Exception err)
        {
            string company = Application.CompanyName;
            // The source argument is always replaced by the product name. It exists only so this
            // signature hides the static EventLog.WriteEntry(string, ...) overload of the same
            // shape, and the value a caller passes has no effect. The same holds for every static
            // WriteEntry and WriteEvent below.
            source = Application.ProductName;

            // The source is registered under the company log unless it is already there. A source
            // registered in another log is moved, so the entry still goes to the company log.
            // Creating a source needs rights to write the event log registration, so this can throw
            // for an ordinary user.
            if (EventLog.LogNameFromSourceName(source, ".") != company)
            {
                if (EventLog.SourceExists(source)) EventLog.DeleteEventSource(source);
                EventLog.CreateEventSource(new EventSourceCreationData(source, company));
            }

            // An entry from an Exception records only its Message, always as a Warning. A null err
            // throws before anything is written.
            EventLog.WriteEntry(source, err.Message, EventLogEntryType.Warning);
        }

        /// <summary>
        /// Write an EventLog entry in a defaulted context. The source(which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="source">just here to hide overloaded version</param>
        /// <param name="message">What the message value should be in the events</param>
        public static void WriteEntry(string source, string message)
        {
            string company = Application.CompanyName;
            source = Application.ProductName;

            if (EventLog.LogNameFromSourceName(source, ".") != company)
            {
                if (EventLog.SourceExists(source)) EventLog.DeleteEventSource(source);
                EventLog.CreateEventSource(new EventSourceCreationData(source, company));
            }

            EventLog.WriteEntry(source, message);
        }

        /// <summary>
        /// Write an EventLog entry in a defaulted context. The source(which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="source">just here to hide overloaded version</param>
        /// <param name="message">String value for message</param>
        /// <param name="type">Whether its Warning, Error or Information</param>
        public static void WriteEntry(string source, string message, EventLogEntryType type)
        {
            string company = Application.CompanyName;
            source = Application.ProductName;

            if (EventLog.LogNameFromSourceName(source, ".") != company)
            {
                if (EventLog.SourceExists(source)) EventLog.DeleteEventSource(source);
                EventLog.CreateEventSource(new EventSourceCreationData(source, company));
            }

            EventLog.WriteEntry(source, message, type);
        }

        /// <summary>
        /// Write an EventLog entry in a defaulted context. The source(which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="source">just here to hide overloaded version</param>
        /// <param name="message">String value for message</param>
        /// <param name="type">Whether its Warning, Error or Information</param>
        /// <param name="eventID">The event id for the event</param>
        public static void WriteEntry(string source, string message, EventLogEntryType type, int eventID)
        {
            string company = Application.CompanyName;
            source = Application.ProductName;

            if (EventLog.LogNameFromSourceName(source, ".") != company)
            {
                if (EventLog.SourceExists(source)) EventLog.DeleteEventSource(source);
                EventLog.CreateEventSource(new EventSourceCreationData(source, company));
            }

            EventLog.WriteEntry(source, message, type, eventID);
        }

        /// <summary>
        /// Write an EventLog entry in a defaulted context. The source(which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="source">just here to hide overloaded version</param>
        /// <param name="message">String value for message</param>
        /// <param name="type">Whether its Warning, Error or Information</param>
        /// <param name="eventID">The event id for the event</param>
        /// <param name="category">The category for the event which should be just one arbitrary word</param>
        public static void WriteEntry(string source, string message, EventLogEntryType type, int eventID, short category)
        {
            string company = Application.CompanyName;
            source = Application.ProductName;

            if (EventLog.LogNameFromSourceName(source, ".") != company)
            {
                if (EventLog.SourceExists(source)) EventLog.DeleteEventSource(source);
                EventLog.CreateEventSource(new EventSourceCreationData(source, company));
            }

            EventLog.WriteEntry(source, message, type, eventID, category);
        }
        /// <summary>
        /// Write an EventLog entry in a defaulted context. The source(which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="source">just here to hide overloaded version</param>
        /// <param name="message">String value for message</param>
        /// <param name="type">Whether its Warning, Error or Information</param>
        /// <param name="eventID">The event id for the event</param>
        /// <param name="category">The category for the event which should be just one arbitrary word</param>
        /// <param name="rawData">Some binary file may be needed for this event</param>
        public static void WriteEntry(string source, string message, EventLogEntryType type, int eventID, short category, byte[] rawData)
        {
            string company = Application.CompanyName;
            source = Application.ProductName;

            if (EventLog.LogNameFromSourceName(source, ".") != company)
            {
                if (EventLog.SourceExists(source)) EventLog.DeleteEventSource(source);
                EventLog.CreateEventSource(new EventSourceCreationData(source, company));
            }

            EventLog.WriteEntry(source, message, type, eventID, category, rawData);
        }

        /// <summary>
        /// Writes the specified data and application in the context of the current application (source). The source (which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="source">just here to hide overloaded version</param>
        /// <param name="instance">Information about the modified resources condition </param>
        /// <param name="values">the required arguments for the message inserted</param>
        public static void WriteEvent(string source, EventInstance instance, params object[] values)
        {
            string company = Application.CompanyName;
            source = Application.ProductName;

            if (EventLog.LogNameFromSourceName(source, ".") != company)
            {
                if (EventLog.SourceExists(source)) EventLog.DeleteEventSource(source);
                // As with WriteEntry, the source is registered under the company log unless it is
                // already there.
                EventLog.CreateEventSource(new EventSourceCreationData(source, company));
            }

            EventLog.WriteEvent(source, instance, values);
        }

        /// <summary>
        /// Writes the specified data and application in the context of the current application (source). The source (which is the application) is also automatically registered if necessary.
        /// </summary>
        /// <param name="source">just here to hide overloaded version</param>
        /// <param name="instance">Information about the modified resources condition </param>
        /// <param name="values">the required arguments for the message inserted</param>
        public static void WriteEvent(string source, EventInstance instance, byte[] data, params object[] values)
        {
            string company = Application.CompanyName;
            source = Application.ProductName;

            if (EventLog.LogNameFromSourceName(source, ".") != company)
            {
                if (EventLog.SourceExists(source)) EventLog.DeleteEventSource(source);
                EventLog.CreateEventSource(new EventSourceCreationData(source, company));
            }

            EventLog.WriteEvent(source, instance, data, values);
        }
        #endregion
    }
}
