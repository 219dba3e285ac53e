/*
 * Maps one row of dbo.Entries to a LINQ to SQL entity that links a local path on a host to a
 * redirect type and redirect location. Column setters raise changing and changed events so a data
 * context can track edits. The two association setters keep both sides of the Host and
 * RedirectType relations in step with their foreign key fields. Local paths are normalized when
 * set, and both Exists queries normalize the path they look up, so stored and searched paths
 * compare in one form.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

[Table(Name = "dbo.Entries")]
public class Entry : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// One shared instance with no property name is passed to every PropertyChanging event.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	private int _EntryId;
	private int _HostId;
	private string _LocalPath;
	private int _RedirectTypeId;
	private string _RedirectLocation;
	private DateTime _DateCreated;
	private string _Notes;
	private EntityRef<Host> _Host;
	private EntityRef<RedirectType> _RedirectType;

	public event PropertyChangingEventHandler PropertyChanging;
	public event PropertyChangedEventHandler PropertyChanged;

	public Entry()
	{
		_Host = default(EntityRef<Host>);
		_RedirectType = default(EntityRef<RedirectType>);
	}

	/// <summary>
	/// Null or empty becomes "/"; otherwise the path is lowercased, runs of slashes are collapsed,
	/// slashes are stripped at both ends and one leading slash is added, e.g. "Foo//Bar/" becomes
	/// "foo//bar/", then "foo/bar/", then "foo/bar", then "/foo/bar". Whitespace is not trimmed.
	/// </summary>
	public static string NormalizeLocalPath(string s)
	{
		if (string.IsNullOrEmpty(s))
		{
			return "/";   // Fix empty path to /
		}
		else
		{
			s = s.ToLower();
			while (s.IndexOf("//") > -1) s = s.Replace("//", "/");  // Fix repeating slashes
			// Trimming "/" alone leaves "", which the next line turns back into "/".
			s = s.Trim('/');
			if (!s.StartsWith("/")) s = "/" + s;  // Make sure it starts with a /
		}
		return s;
	}

	/// <summary>
	/// True when any entry's host name matches case-insensitively and its local path equals the
	/// normalized path; each call opens and disposes its own data context.
	/// </summary>
	public static bool Exists(string hostName, string path)
	{
		// Guard tests
		if (hostName == null) throw new ArgumentNullException("hostName");
		// Null was already rejected above with ArgumentNullException, so only the empty string
		// reaches this throw.
		if (String.IsNullOrEmpty(hostName)) throw new ArgumentException("Value cannot be null or empty string.", "hostName");

		// Prepare LINQ query
		using (SwitchboardDataContext dc = new SwitchboardDataContext())
		{
			return dc.Entries.Any(x => x.Host.HostName.ToLower() == hostName.ToLower() && x.LocalPath == NormalizeLocalPath(path));
		}
	}

	/// <summary>
	/// Same check keyed by host id, with no argument guards; a null or empty path is looked up as
	/// "/".
	/// </summary>
	public static bool Exists(int hostId, string path)
	{
		// Prepare LINQ query
		using (SwitchboardDataContext dc = new SwitchboardDataContext())
		{
			return dc.Entries.Any(x => x.HostId == hostId && x.LocalPath == NormalizeLocalPath(path));
		}
	}


	// Property change handlers
	private void OnLocalPathChanged()
	{
		// Writes the field directly, so no second change event is raised for the normalized value.
		_LocalPath = NormalizeLocalPath(_LocalPath);
	}


	// Non LINQ properties

	/// <summary>
	/// A string containing the entire URL of this entry, made of the host name and the local path
	/// </summary>
	public string Location
	{
		get
		{
			return String.Format("http://{0}{1}", this.Host.HostName, this.LocalPath);
		}
	}


	// LINQ properties

	[Column(Storage = "_EntryId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
	public int EntryId
	{
		get
		{
			return _EntryId;
		}
		// The database assigns this identity value and LINQ to SQL copies it back after insert.
		set
		{
			if (_EntryId != value)
			{
				SendPropertyChanging();
				_EntryId = value;
				SendPropertyChanged("EntryId");
			}
		}
	}

	[Column(Storage = "_HostId", DbType = "Int NOT NULL")]
	public int HostId
	{
		get
		{
			return _HostId;
		}
		set
		{
			if (_HostId != value)
			{
				// Once the Host association is loaded or assigned, the id can only change through
				// the Host property, which sets id and entity together.
				if (_Host.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
				SendPropertyChanging();
				_HostId = value;
				SendPropertyChanged("HostId");
			}
		}
	}

	[Column(Storage = "_LocalPath", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
	public string LocalPath
	{
		get
		{
			return _LocalPath;
		}
		set
		{
			if (_LocalPath != value)
			{
				SendPropertyChanging();
				_LocalPath = value;
				SendPropertyChanged("LocalPath");
				// Runs after PropertyChanged, so listeners see the raw value during the event and
				// the normalized value afterwards.
				OnLocalPathChanged();
			}
		}
	}

	[Column(Storage = "_RedirectTypeId", DbType = "Int NOT NULL")]
	public int RedirectTypeId
	{
		get
		{
			return _RedirectTypeId;
		}
		set
		{
			if (_RedirectTypeId != value)
			{
				// Same rule as HostId: change it through RedirectType once that association is
				// loaded or assigned.
				if (_RedirectType.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
				SendPropertyChanging();
				_RedirectTypeId = value;
				SendPropertyChanged("RedirectTypeId");
			}
		}
	}

	[Column(Storage = "_RedirectLocation", DbType = "VarChar(MAX)")]
	public string RedirectLocation
	{
		get
		{
			return _RedirectLocation;
		}
		set
		{
			if (_RedirectLocation != value)
			{
				SendPropertyChanging();
				_RedirectLocation = value;
				SendPropertyChanged("RedirectLocation");
			}
		}
	}

	[Column(Storage = "_DateCreated", DbType = "DateTime NOT NULL", IsDbGenerated = true)]
	public DateTime DateCreated
	{
		get
		{
			return _DateCreated;
		}
		// The column is marked as database generated.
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

	[Column(Storage = "_Notes", DbType = "VarChar(MAX)")]
	public string Notes
	{
		get
		{
			return _Notes;
		}
		set
		{
			if (_Notes != value)
			{
				SendPropertyChanging();
				_Notes = value;
				SendPropertyChanged("Notes");
			}
		}
	}

	[Association(Name = "Host_Entry", Storage = "_Host", ThisKey = "HostId", OtherKey = "HostId", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
	public Host Host
	{
		get
		{
			return _Host.Entity;
		}
		set
		{
			Host previousValue = _Host.Entity;
			// Also proceeds for the same value when nothing is loaded or assigned yet, so a first
			// assignment, even of null, is recorded.
			if (previousValue != value || !_Host.HasLoadedOrAssignedValue)
			{
				SendPropertyChanging();
				if (previousValue != null)
				{
					_Host.Entity = null;
					// The entry leaves the old host's Entries collection before being added to the
					// new one.
					previousValue.Entries.Remove(this);
				}
				_Host.Entity = value;
				if (value != null)
				{
					value.Entries.Add(this);
					_HostId = value.HostId;
				}
				else
				{
					// With no host the foreign key falls back to 0.
					_HostId = 0;
				}
				SendPropertyChanged("Host");
			}
		}
	}

	[Association(Name = "RedirectType_Entry", Storage = "_RedirectType", ThisKey = "RedirectTypeId", OtherKey = "RedirectTypeId", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
	public RedirectType RedirectType
	{
		get
		{
			return _RedirectType.Entity;
		}
		set
		{
			RedirectType previousValue = _RedirectType.Entity;
			// Same steps as Host: unlink from the old type's Entries, link to the new one and copy
			// its id, or 0 when null.
			if (previousValue != value || !_RedirectType.HasLoadedOrAssignedValue)
			{
				SendPropertyChanging();
				if (previousValue != null)
				{
					_RedirectType.Entity = null;
					previousValue.Entries.Remove(this);
				}
				_RedirectType.Entity = value;
				if (value != null)
				{
					value.Entries.Add(this);
					_RedirectTypeId = value.RedirectTypeId;
				}
				else
				{
					_RedirectTypeId = 0;
				}
				SendPropertyChanged("RedirectType");
			}
		}
	}


	// Change notification

	protected virtual void SendPropertyChanging()
	{
		if (PropertyChanging != null)
		{
			// No property name is sent, so listeners learn only that some property is about to
			// change.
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
