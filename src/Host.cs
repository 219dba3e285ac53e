/*
 * Maps one row of the dbo.Hosts table for LINQ to SQL and links it to its Entry rows. Each column
 * setter raises PropertyChanging before it stores a changed value and PropertyChanged after it.
 * The DataContext listens to these events to track edits for SubmitChanges. The Entries set calls
 * the handlers below on each add and remove, which set or clear that Entry's Host.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

[Table(Name = "dbo.Hosts")]
public class Host : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// One shared instance with an empty property name serves every PropertyChanging call, because
	/// the changing event here never says which property is about to change.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	private int _HostId;
	private string _HostName;
	private string _UserName;
	private DateTime _DateCreated;
	private EntitySet<Entry> _Entries;

	public event PropertyChangingEventHandler PropertyChanging;
	public event PropertyChangedEventHandler PropertyChanged;

	public Host()
	{
		_Entries = new EntitySet<Entry>(new Action<Entry>(attach_Entries), new Action<Entry>(detach_Entries));
	}


	// LINQ properties

	[Column(Storage = "_HostId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
	public int HostId
	{
		get
		{
			return _HostId;
		}
		set
		{
			// Equal values return early, so assigning the current value raises no events and
			// leaves the row unmarked for update.
			if (_HostId != value)
			{
				SendPropertyChanging();
				_HostId = value;
				SendPropertyChanged("HostId");
			}
		}
	}

	[Column(Storage = "_HostName", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
	public string HostName
	{
		get
		{
			return _HostName;
		}
		set
		{
			if (_HostName != value)
			{
				SendPropertyChanging();
				_HostName = value;
				SendPropertyChanged("HostName");
			}
		}
	}

	/// <summary>
	/// The owner's user name, stored lower-case.
	/// </summary>
	[Column(Storage = "_UserName", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
	public string UserName
	{
		get
		{
			return _UserName;
		}
		set
		{
			if (_UserName != value)
			{
				SendPropertyChanging();
				_UserName = value;
				SendPropertyChanged("UserName");
			}
		}
	}

	/// <summary>
	/// IsDbGenerated makes LINQ to SQL leave this column out of the INSERT, so the database fills
	/// it and a value set here beforehand is not written.
	/// </summary>
	[Column(Storage = "_DateCreated", DbType = "DateTime NOT NULL", IsDbGenerated = true)]
	public DateTime DateCreated
	{
		get
		{
			return _DateCreated;
		}
		set
		{
			if (_DateCreated != value)
			{
				SendPropertyChanging();
				_DateCreated = value;
				SendPropertyChanged("DateCreated");
			}
		}
	}

	[Association(Name = "Host_Entry", Storage = "_Entries", ThisKey = "HostId", OtherKey = "HostId")]
	public EntitySet<Entry> Entries
	{
		get
		{
			return _Entries;
		}
		set
		{
			// Assign replaces the set's contents instead of swapping the EntitySet object, so the
			// attach and detach handlers wired in the constructor keep running.
			_Entries.Assign(value);
		}
	}


	// Association handlers

	private void attach_Entries(Entry entity)
	{
		SendPropertyChanging();
		entity.Host = this;
	}

	private void detach_Entries(Entry entity)
	{
		SendPropertyChanging();
		entity.Host = null;
	}


	// Change notification

	protected virtual void SendPropertyChanging()
	{
		if (PropertyChanging != null)
		{
			PropertyChanging(this, emptyChangingEventArgs);
		}
	}

	protected virtual void SendPropertyChanged(string propertyName)
	{
		if (PropertyChanged != null)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
