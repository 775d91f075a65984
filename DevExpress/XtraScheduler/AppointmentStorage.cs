/*
 * Keeps a scheduler's appointments on top of PersistentObjectStorage, and adds label and status
 * collections, typed views of the base items, data manager and mappings, and capability checks
 * based on which mappings are present. The base class gets its item collection and data manager
 * through the CreateCollection and CreateDataManager overrides, and the data manager is built over
 * the same Items collection. Most public operations pass straight through to that
 * AppointmentCollection. GetFilteredAppointments lets the owning storage's filter event remove
 * appointments from the result of a time-range query.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Collections.Generic;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Data;
namespace DevExpress.XtraScheduler {
	#region AppointmentStorage
	public class AppointmentStorage : PersistentObjectStorage {
		/// <summary>
		/// Both collections are created in the constructor and never replaced, so the Labels and
		/// Statuses properties always return the same instances.
		/// </summary>
		AppointmentLabelCollection labels;
		AppointmentStatusCollection statuses;
		public AppointmentStorage(SchedulerStorage storage)
			: base(storage) {
			this.labels = new AppointmentLabelCollection();
			this.statuses = new AppointmentStatusCollection();
		}
		#region Properties
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the collection of appointment statuses."),
		Category("Appearance")
		]
		public AppointmentStatusCollection Statuses { get { return statuses; } }
		/// <summary>
		/// The designer finds ShouldSerializeStatuses and ResetStatuses by name. Statuses are
		/// written only when their content differs from the defaults, and a reset reloads the
		/// defaults.
		/// </summary>
		bool ShouldSerializeStatuses() {
			return !statuses.HasDefaultContent();
		}
		void ResetStatuses() {
			statuses.LoadDefaults();
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the collection of appointment labels."),
		Category("Appearance")
		]
		public AppointmentLabelCollection Labels { get { return labels; } }
		/// <summary>
		/// This follows the same pattern as the statuses: labels are serialized only when they
		/// differ from the defaults.
		/// </summary>
		bool ShouldSerializeLabels() {
			return !labels.HasDefaultContent();
		}
		void ResetLabels() {
			labels.LoadDefaults();
		}
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public DevExpress.XtraScheduler.Data.AppointmentDataManager DataManager {
			// The cast holds because CreateDataManager returns an AppointmentDataManager.
			get { return (DevExpress.XtraScheduler.Data.AppointmentDataManager)base.DataManager; }
		}
		[Description("Provides indexed access to individual items in the collection which can be accessed via the storage's AppointmentStorage.Items property.")]
		public Appointment this[int index] { get { return (Appointment)base[index]; } }
		[Category("Data"),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AppointmentCollection Items { get { return (AppointmentCollection)base.Items; } }
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets an object that allows the persistent properties of the appointments maintained by the current storage to be bound to appropriate fields in the data source."),
		Category("Data"),
		]
		public AppointmentMappingInfo Mappings { get { return (AppointmentMappingInfo)base.Mappings; } }
		[
		Category("Data"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets an object that allows the custom properties of the appointments maintained by the current storage to be bound to appropriate custom fields in the data source.")
		]
		public AppointmentCustomFieldMappingCollection CustomFieldMappings { get { return (AppointmentCustomFieldMappingCollection)base.CustomFieldMappings; } }
		[
		Description("Gets or sets a value indicating how the time of scheduled appointments should be saved."),
		DefaultValue(DateSavingType.LocalTime),
		Category("Behavior")
		]
		public DateSavingType DateSaving {
			get { return DataManager.DateSaving; }
			set { DataManager.DateSaving = value; }
		}
		[Browsable(false)]
		public bool SupportsRecurrence { get { return DataManager.Mappings["Type"] != null && DataManager.Mappings["RecurrenceInfo"] != null; } }
		[Browsable(false)]
		public bool SupportsReminders { get { return DataManager.Mappings["ReminderInfo"] != null; } }
		#endregion
		protected override PersistentObjectCollection CreateCollection() {
			return new AppointmentCollection(Storage);
		}
		protected override DevExpress.XtraScheduler.Data.DataManager CreateDataManager() {
			// The manager wraps the collection that Items returns, so changes made through the
			// manager and through Items affect the same appointments.
			return new DevExpress.XtraScheduler.Data.AppointmentDataManager(Storage, Items);
		}
		protected internal AppointmentBaseCollection GetFilteredAppointments(DateTime start, DateTime end) {
			// When no filter handler is assigned, the result of Items.GetAppointments is returned
			// as is, without building a new collection.
			if (!Storage.OnFilterAppointmentAssigned)
				return Items.GetAppointments(start, end);
			AppointmentBaseCollection result = new AppointmentBaseCollection();
			AppointmentBaseCollection source = Items.GetAppointments(start, end);
			int count = source.Count;
			for (int i = 0; i < count; i++) {
				Appointment apt = source[i];
				// Each appointment gets its own cancel args, and a handler excludes an appointment
				// by setting Cancel. For example, if three appointments fall in the range and the
				// handler cancels the second, the result holds the first and third in their
				// original order.
				PersistentObjectCancelEventArgs ea = new PersistentObjectCancelEventArgs(apt);
				Storage.RaiseFilterAppointment(ea);
				if (!ea.Cancel)
					result.Add(apt);
			}
			return result;
		}
		/// <summary>
		/// This and the methods below only forward to Items, so their behavior on null or duplicate
		/// appointments is whatever AppointmentCollection does.
		/// </summary>
		public bool IsNewAppointment(Appointment apt) {
			return Items.IsNewAppointment(apt);
		}
		public void AddRange(Appointment[] items) {
			Items.AddRange(items);
		}
		public int Add(Appointment apt) {
			return Items.Add(apt);
		}
		public void Remove(Appointment apt) {
			Items.Remove(apt);
		}
		public bool Contains(Appointment apt) {
			return Items.Contains(apt);
		}
		public AppointmentBaseCollection GetExceptions(Appointment pattern) {
			return Items.GetExceptions(pattern);
		}
		public Appointment GetOccurrence(Appointment pattern, int recurrenceIndex) {
			return Items.GetOccurrence(pattern, recurrenceIndex);
		}
		public Appointment CreateException(Appointment pattern, AppointmentType type, int recurrenceIndex) {
			return Items.CreateException(pattern, type, recurrenceIndex);
		}
		public void RestoreOccurrence(Appointment apt) {
			Items.RestoreOccurrence(apt);
		}
		public AppointmentBaseCollection GetConflicts(Appointment appointment, TimeInterval interval) {
			return Items.GetConflicts(appointment, interval);
		}
	}
	#endregion 
}
