/*
 * Maps one row of dbo.RedirectTypes for LINQ to SQL: a title, a status code and description, a
 * location-header flag and a response body, linked to the Entry rows that use it. Every column
 * setter follows one pattern: skip equal values, raise PropertyChanging, store, then raise
 * PropertyChanged with the property's name. Status is computed from two columns and has no Column
 * attribute, so LINQ to SQL neither reads nor writes it. Adding or removing an Entry in Entries
 * sets or clears that Entry's RedirectType.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

[Table(Name = "dbo.RedirectTypes")]
public class RedirectType : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// Carries an empty name, so listeners learn that something is changing but not which property.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	private int _RedirectTypeId;
	private string _Title;
	private int _StatusCode;
	private string _StatusDescription;
	private bool _UseLocationHeader;
	private string _ResponseBody;
	private DateTime _DateCreated;
	private EntitySet<Entry> _Entries;

	public event PropertyChangingEventHandler PropertyChanging;
	public event PropertyChangedEventHandler PropertyChanged;

	public RedirectType()
	{
		// The set is built with the two handlers below, so every Entry added to or removed from
		// Entries gets its RedirectType set or cleared.
		_Entries = new EntitySet<Entry>(new Action<Entry>(attach_Entries), new Action<Entry>(detach_Entries));
	}


	// Non LINQ properties

	/// <summary>
	/// The status line, code and description, such as "301 Moved Permanently"
	/// </summary>
	public string Status
	{
		get
		{
			// StatusCode 301 and StatusDescription "Moved Permanently" give "301 Moved
			// Permanently"; a null description formats as empty and leaves "301 " with a trailing
			// space.
			return String.Format("{0} {1}", this.StatusCode, this.StatusDescription);
		}
	}


	// LINQ properties

	[Column(Storage = "_RedirectTypeId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
				SendPropertyChanging();
				_RedirectTypeId = value;
				SendPropertyChanged("RedirectTypeId");
			}
		}
	}

	[Column(Storage = "_Title", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
	public string Title
	{
		get
		{
			return _Title;
		}
		set
		{
			if (_Title != value)
			{
				SendPropertyChanging();
				_Title = value;
				SendPropertyChanged("Title");
			}
		}
	}

	[Column(Storage = "_StatusCode", DbType = "Int NOT NULL")]
	public int StatusCode
	{
		get
		{
			return _StatusCode;
		}
		set
		{
			if (_StatusCode != value)
			{
				SendPropertyChanging();
				_StatusCode = value;
				SendPropertyChanged("StatusCode");
			}
		}
	}

	[Column(Storage = "_StatusDescription", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
	public string StatusDescription
	{
		get
		{
			return _StatusDescription;
		}
		set
		{
			if (_StatusDescription != value)
			{
				SendPropertyChanging();
				_StatusDescription = value;
				SendPropertyChanged("StatusDescription");
			}
		}
	}

	[Column(Storage = "_UseLocationHeader", DbType = "Bit NOT NULL")]
	public bool UseLocationHeader
	{
		get
		{
			return _UseLocationHeader;
		}
		set
		{
			if (_UseLocationHeader != value)
			{
				SendPropertyChanging();
				_UseLocationHeader = value;
				SendPropertyChanged("UseLocationHeader");
			}
		}
	}

	/// <summary>
	/// A format string: {0} location, {1} request URL, {2} status code, {3} description.
	/// </summary>
	[Column(Storage = "_ResponseBody", DbType = "VarChar(MAX)")]
	public string ResponseBody
	{
		// The column has no NOT NULL and no CanBeNull = false, so this can be null, unlike Title
		// and StatusDescription.
		get
		{
			return _ResponseBody;
		}
		set
		{
			if (_ResponseBody != value)
			{
				SendPropertyChanging();
				_ResponseBody = value;
				SendPropertyChanged("ResponseBody");
			}
		}
	}

	/// <summary>
	/// IsDbGenerated leaves this column out of the INSERT, so the database supplies its value.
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

	/// <summary>
	/// Entries are the Entry rows whose RedirectTypeId equals this row's RedirectTypeId.
	/// </summary>
	[Association(Name = "RedirectType_Entry", Storage = "_Entries", ThisKey = "RedirectTypeId", OtherKey = "RedirectTypeId")]
	public EntitySet<Entry> Entries
	{
		get
		{
			return _Entries;
		}
		set
		{
			_Entries.Assign(value);
		}
	}


	// Association handlers

	private void attach_Entries(Entry entity)
	{
		// PropertyChanging is raised on this object before the Entry is re-pointed, so the change
		// tracker records this object as changing too.
		SendPropertyChanging();
		entity.RedirectType = this;
	}

	private void detach_Entries(Entry entity)
	{
		SendPropertyChanging();
		entity.RedirectType = null;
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
