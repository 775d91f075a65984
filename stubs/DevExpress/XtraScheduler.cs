// Stand-in for the DevExpress library (DevExpress.XtraScheduler): the storage an appointment storage builds on.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XtraScheduler.Data;
using DevExpress.XtraScheduler.Internal;

namespace DevExpress.XtraScheduler
{
    public enum DateSavingType { LocalTime, UniversalTime }

    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; }
        public DateTime End { get; }
        public bool IntersectsWith(DateTime start, DateTime end) { return Start < end && start < End; }
    }

    public class PersistentObject { }

    /// <summary>One appointment; occurrences and exceptions keep their pattern and index.</summary>
    public class Appointment : PersistentObject
    {
        public Appointment(AppointmentType type) { Type = type; }
        public AppointmentType Type { get; internal set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Appointment RecurrencePattern { get; internal set; }
        public int RecurrenceIndex { get; internal set; } = -1;
    }

    public class PersistentObjectCancelEventArgs : EventArgs
    {
        public PersistentObjectCancelEventArgs(PersistentObject obj) { Object = obj; }
        public PersistentObject Object { get; }
        public bool Cancel { get; set; }
    }

    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    /// <summary>The scheduler's data; it raises FilterAppointment for each appointment asked for.</summary>
    public class SchedulerStorage
    {
        public event PersistentObjectCancelEventHandler FilterAppointment;
        public bool OnFilterAppointmentAssigned { get { return FilterAppointment != null; } }
        public void RaiseFilterAppointment(PersistentObjectCancelEventArgs e) { FilterAppointment?.Invoke(this, e); }
    }

    public class AppointmentBaseCollection : List<Appointment> { }

    public class AppointmentCollection : PersistentObjectCollection
    {
        public AppointmentCollection(SchedulerStorage storage) : base(storage) { }
        public new Appointment this[int index] { get { return (Appointment)base[index]; } }
        public int Add(Appointment apt) { List.Add(apt); return List.Count - 1; }
        public void AddRange(Appointment[] items) { List.AddRange(items); }
        public void Remove(Appointment apt) { List.Remove(apt); }
        public bool Contains(Appointment apt) { return List.Contains(apt); }
        public bool IsNewAppointment(Appointment apt) { return !List.Contains(apt); }

        /// <summary>The appointments (no deleted occurrences) that overlap [start, end).</summary>
        public AppointmentBaseCollection GetAppointments(DateTime start, DateTime end)
        {
            var result = new AppointmentBaseCollection();
            foreach (Appointment apt in List)
                if (apt.Type != AppointmentType.DeletedOccurrence && apt.Start < end && start < apt.End) result.Add(apt);
            return result;
        }
        public AppointmentBaseCollection GetExceptions(Appointment pattern)
        {
            var result = new AppointmentBaseCollection();
            foreach (Appointment apt in List)
                if (apt.RecurrencePattern == pattern) result.Add(apt);
            return result;
        }
        /// <summary>The stored exception at that index, else a new occurrence with the pattern's times.</summary>
        public Appointment GetOccurrence(Appointment pattern, int recurrenceIndex)
        {
            foreach (Appointment apt in GetExceptions(pattern))
                if (apt.RecurrenceIndex == recurrenceIndex) return apt;
            // Every index gets the pattern's own Start and End here, whereas in DevExpress an
            // occurrence gets the start and end that the pattern's recurrence rule yields for that
            // index.
            return new Appointment(AppointmentType.Occurrence)
            { Start = pattern.Start, End = pattern.End, RecurrencePattern = pattern, RecurrenceIndex = recurrenceIndex };
        }
        public Appointment CreateException(Appointment pattern, AppointmentType type, int recurrenceIndex)
        {
            Appointment apt = GetOccurrence(pattern, recurrenceIndex);
            apt.Type = type;
            if (!List.Contains(apt)) List.Add(apt);
            return apt;
        }
        public void RestoreOccurrence(Appointment apt)
        {
            List.Remove(apt);
            apt.Type = AppointmentType.Occurrence;
        }
        public AppointmentBaseCollection GetConflicts(Appointment appointment, TimeInterval interval)
        {
            var result = new AppointmentBaseCollection();
            foreach (Appointment apt in GetAppointments(interval.Start, interval.End))
                if (apt != appointment && apt.Start < appointment.End && appointment.Start < apt.End) result.Add(apt);
            return result;
        }
    }

    /// <summary>Names that start out as the defaults; HasDefaultContent tells whether they still are.</summary>
    public abstract class DefaultContentCollection : Collection<string>
    {
        protected DefaultContentCollection() { LoadDefaults(); }
        protected abstract string[] Defaults { get; }
        public void LoadDefaults()
        {
            Clear();
            foreach (string name in Defaults) Add(name);
        }
        public bool HasDefaultContent()
        {
            string[] defaults = Defaults;
            if (Count != defaults.Length) return false;
            for (int i = 0; i < Count; i++)
                if (this[i] != defaults[i]) return false;
            return true;
        }
    }

    public class AppointmentLabelCollection : DefaultContentCollection
    {
        /// <summary>
        /// The stub's default content is this single label, whereas DevExpress fills a new label
        /// collection with a longer standard list, so HasDefaultContent compares against a
        /// different set here.
        /// </summary>
        protected override string[] Defaults { get { return new[] { "None" }; } }
    }

    public class AppointmentStatusCollection : DefaultContentCollection
    {
        /// <summary>
        /// The stub's default content is just these two statuses, whereas DevExpress loads a longer
        /// standard status list.
        /// </summary>
        protected override string[] Defaults { get { return new[] { "Free", "Busy" }; } }
    }

    /// <summary>Data field names by property name; a property with no field maps to null.</summary>
    public class MappingInfo
    {
        readonly Dictionary<string, string> fields = new Dictionary<string, string>();
        public string this[string name]
        {
            get { string field; return fields.TryGetValue(name, out field) ? field : null; }
            set { if (value == null) fields.Remove(name); else fields[name] = value; }
        }
    }

    public class AppointmentMappingInfo : MappingInfo { }

    public class CustomFieldMappingCollection : Collection<string> { }

    public class AppointmentCustomFieldMappingCollection : CustomFieldMappingCollection { }
}

namespace DevExpress.XtraScheduler.Internal
{
    public class PersistentObjectCollection
    {
        protected readonly List<PersistentObject> List = new List<PersistentObject>();
        public PersistentObjectCollection(SchedulerStorage storage) { Storage = storage; }
        public SchedulerStorage Storage { get; }
        public int Count { get { return List.Count; } }
        public PersistentObject this[int index] { get { return List[index]; } }
    }

    /// <summary>Keeps a collection and a data manager, both made by the storage that derives from it.</summary>
    public abstract class PersistentObjectStorage
    {
        PersistentObjectCollection items;
        DataManager dataManager;
        protected PersistentObjectStorage(SchedulerStorage storage) { Storage = storage; }
        public SchedulerStorage Storage { get; }
        public PersistentObjectCollection Items { get { return items ?? (items = CreateCollection()); } }
        public DataManager DataManager { get { return dataManager ?? (dataManager = CreateDataManager()); } }
        public PersistentObject this[int index] { get { return Items[index]; } }
        public MappingInfo Mappings { get { return DataManager.Mappings; } }
        public CustomFieldMappingCollection CustomFieldMappings { get { return DataManager.CustomFieldMappings; } }
        protected abstract PersistentObjectCollection CreateCollection();
        protected abstract DataManager CreateDataManager();
    }
}

namespace DevExpress.XtraScheduler.Data
{
    public abstract class DataManager
    {
        public abstract MappingInfo Mappings { get; }
        public abstract CustomFieldMappingCollection CustomFieldMappings { get; }
    }

    public class AppointmentDataManager : DataManager
    {
        readonly AppointmentMappingInfo mappings = new AppointmentMappingInfo();
        readonly AppointmentCustomFieldMappingCollection customFieldMappings = new AppointmentCustomFieldMappingCollection();
        public AppointmentDataManager(SchedulerStorage storage, AppointmentCollection items) { Items = items; }
        public AppointmentCollection Items { get; }
        public DateSavingType DateSaving { get; set; } = DateSavingType.LocalTime;
        public override MappingInfo Mappings { get { return mappings; } }
        public override CustomFieldMappingCollection CustomFieldMappings { get { return customFieldMappings; } }
    }
}
