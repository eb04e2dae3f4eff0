// DevExpress WinForms 的替身(stand-in):本机没有软件源提供 DevExpress,
// 这里只有本项目用到的日程存储:约会和资源的集合,按映射的字段名写入和读出 XML。
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

namespace DevExpress.XtraScheduler
{
	public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

	public class PersistentObjectsEventArgs : EventArgs
	{
		private readonly object[] objects;

		public PersistentObjectsEventArgs(params object[] objects)
		{
			this.objects = objects;
		}

		public object[] Objects
		{
			get { return this.objects; }
		}
	}

	/// <summary>
	/// Unlike the DevExpress Appointment, which also carries label, status, resource, recurrence
	/// and reminder data, this stub has only these six properties, so the mappings for the others
	/// are never read or written. Setting these properties also raises no AppointmentsChanged here,
	/// whereas DevExpress reports appointment edits through that event.
	/// </summary>
	public class Appointment
	{
		public bool AllDay { get; set; }
		public string Description { get; set; }
		public DateTime End { get; set; }
		public string Location { get; set; }
		public DateTime Start { get; set; }
		public string Subject { get; set; }
	}

	/// <summary>
	/// Only Caption and Id exist here, so the Color and Image mappings are ignored, unlike
	/// DevExpress resources, which carry both.
	/// </summary>
	public class Resource
	{
		public string Caption { get; set; }
		public object Id { get; set; }
	}

	public class AppointmentMappingInfo
	{
		public string AllDay { get; set; }
		public string Description { get; set; }
		public string End { get; set; }
		public string Label { get; set; }
		public string Location { get; set; }
		public string RecurrenceInfo { get; set; }
		public string ReminderInfo { get; set; }
		public string ResourceId { get; set; }
		public string Start { get; set; }
		public string Status { get; set; }
		public string Subject { get; set; }
		public string Type { get; set; }
	}

	public class ResourceMappingInfo
	{
		public string Caption { get; set; }
		public string Color { get; set; }
		public string Id { get; set; }
		public string Image { get; set; }
	}

	/// <summary>
	/// 对象集合:增删时发出通知(读入时不发);XML 里每个有映射的属性用映射名作属性名
	/// </summary>
	public class PersistentObjectCollection<T> : Collection<T> where T : new()
	{
		private readonly object mappings;
		private bool reading;

		internal PersistentObjectCollection(object mappings)
		{
			this.mappings = mappings;
		}

		internal event PersistentObjectsEventHandler Inserted;
		internal event PersistentObjectsEventHandler Changed;
		internal event PersistentObjectsEventHandler Deleted;

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			this.Raise(this.Inserted, item);
		}

		protected override void RemoveItem(int index)
		{
			T item = this[index];
			base.RemoveItem(index);
			this.Raise(this.Deleted, item);
		}

		internal void RaiseChanged(T item)
		{
			this.Raise(this.Changed, item);
		}

		private void Raise(PersistentObjectsEventHandler handler, T item)
		{
			if (!this.reading && handler != null)
				handler(this, new PersistentObjectsEventArgs(item));
		}

		public void WriteXml(string fileName)
		{
			XElement root = new XElement("Items");
			foreach (T item in this)
			{
				XElement element = new XElement(typeof(T).Name);
				foreach (KeyValuePair<PropertyInfo, string> field in this.Fields())
					element.SetAttributeValue(field.Value, Convert.ToString(field.Key.GetValue(item, null), CultureInfo.InvariantCulture));
				root.Add(element);
			}
			root.Save(fileName);
		}

		public void ReadXml(string fileName)
		{
			XElement root = XElement.Load(fileName);
			this.reading = true;
			try
			{
				this.Clear();
				foreach (XElement element in root.Elements())
				{
					T item = new T();
					foreach (KeyValuePair<PropertyInfo, string> field in this.Fields())
					{
						XAttribute attribute = element.Attribute(field.Value);
						if (attribute != null)
							field.Key.SetValue(item, Convert.ChangeType(attribute.Value, field.Key.PropertyType, CultureInfo.InvariantCulture), null);
					}
					this.Add(item);
				}
			}
			finally
			{
				this.reading = false;
			}
		}

		/// <summary>
		/// 对象的每个有映射的属性及其映射名
		/// </summary>
		private IEnumerable<KeyValuePair<PropertyInfo, string>> Fields()
		{
			foreach (PropertyInfo property in typeof(T).GetProperties())
			{
				PropertyInfo mapping = this.mappings.GetType().GetProperty(property.Name);
				string name = mapping == null ? null : (string)mapping.GetValue(this.mappings, null);
				if (!string.IsNullOrEmpty(name))
					yield return new KeyValuePair<PropertyInfo, string>(property, name);
			}
		}
	}

	public class PersistentObjectStorage<T, TMappings> where T : new() where TMappings : new()
	{
		private readonly TMappings mappings = new TMappings();
		private readonly PersistentObjectCollection<T> items;

		internal PersistentObjectStorage()
		{
			this.items = new PersistentObjectCollection<T>(this.mappings);
		}

		public TMappings Mappings
		{
			get { return this.mappings; }
		}

		public PersistentObjectCollection<T> Items
		{
			get { return this.items; }
		}
	}

	/// <summary>
	/// 日程存储:约会增加、修改、删除后发出相应的事件
	/// </summary>
	public class SchedulerStorage : Component, ISupportInitialize
	{
		private readonly PersistentObjectStorage<Appointment, AppointmentMappingInfo> appointments = new PersistentObjectStorage<Appointment, AppointmentMappingInfo>();
		private readonly PersistentObjectStorage<Resource, ResourceMappingInfo> resources = new PersistentObjectStorage<Resource, ResourceMappingInfo>();

		public SchedulerStorage(IContainer container)
		{
			container.Add(this);
			this.appointments.Items.Inserted += delegate(object sender, PersistentObjectsEventArgs e) { Raise(this.AppointmentsInserted, e); };
			this.appointments.Items.Changed += delegate(object sender, PersistentObjectsEventArgs e) { Raise(this.AppointmentsChanged, e); };
			this.appointments.Items.Deleted += delegate(object sender, PersistentObjectsEventArgs e) { Raise(this.AppointmentsDeleted, e); };
		}

		public event PersistentObjectsEventHandler AppointmentsInserted;
		public event PersistentObjectsEventHandler AppointmentsChanged;
		public event PersistentObjectsEventHandler AppointmentsDeleted;

		public PersistentObjectStorage<Appointment, AppointmentMappingInfo> Appointments
		{
			get { return this.appointments; }
		}

		public PersistentObjectStorage<Resource, ResourceMappingInfo> Resources
		{
			get { return this.resources; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private void Raise(PersistentObjectsEventHandler handler, PersistentObjectsEventArgs e)
		{
			if (handler != null)
				handler(this, e);
		}
	}
}
