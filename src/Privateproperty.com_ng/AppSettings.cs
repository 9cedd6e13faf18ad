/*
 * Holds the user-editable settings as plain read/write properties with no validation, and fills in
 * their defaults in the constructor. Credentials start as empty strings, the phone-only save flag
 * starts off, and each of the three interval pairs starts at a minimum of 1 and a maximum of 5.
 * The phone format, phone prefix filter and URL filter defaults come from Module1.SERT calls
 * rather than literals.
 */
using System.Diagnostics;

namespace Obsalin;

public class AppSettings
{
	/// <summary>
	/// The backing fields are hidden from debugger variable windows, so only the matching public
	/// properties appear there.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _PhoneFormat;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _FilterPhoneInitial;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _Username;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _Password;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _IsSaveOnlyHasPhone;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _IntervalListMin;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _IntervalListMax;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _IntervalNextPageMin;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _IntervalNextPageMax;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _IntervalDetailMin;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _IntervalDetailMax;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _FilterUrls;

	public string PhoneFormat
	{
		get
		{
			return _PhoneFormat;
		}
		set
		{
			_PhoneFormat = value;
		}
	}

	public string FilterPhoneInitial
	{
		get
		{
			return _FilterPhoneInitial;
		}
		set
		{
			_FilterPhoneInitial = value;
		}
	}

	public string Username
	{
		get
		{
			return _Username;
		}
		set
		{
			_Username = value;
		}
	}

	public string Password
	{
		get
		{
			return _Password;
		}
		set
		{
			_Password = value;
		}
	}

	public bool IsSaveOnlyHasPhone
	{
		get
		{
			return _IsSaveOnlyHasPhone;
		}
		set
		{
			_IsSaveOnlyHasPhone = value;
		}
	}

	/// <summary>
	/// The interval properties come in Min/Max pairs, and the setters do not compare them, so a Min
	/// above its Max is stored as given.
	/// </summary>
	public int IntervalListMin
	{
		get
		{
			return _IntervalListMin;
		}
		set
		{
			_IntervalListMin = value;
		}
	}

	public int IntervalListMax
	{
		get
		{
			return _IntervalListMax;
		}
		set
		{
			_IntervalListMax = value;
		}
	}

	public int IntervalNextPageMin
	{
		get
		{
			return _IntervalNextPageMin;
		}
		set
		{
			_IntervalNextPageMin = value;
		}
	}

	public int IntervalNextPageMax
	{
		get
		{
			return _IntervalNextPageMax;
		}
		set
		{
			_IntervalNextPageMax = value;
		}
	}

	public int IntervalDetailMin
	{
		get
		{
			return _IntervalDetailMin;
		}
		set
		{
			_IntervalDetailMin = value;
		}
	}

	public int IntervalDetailMax
	{
		get
		{
			return _IntervalDetailMax;
		}
		set
		{
			_IntervalDetailMax = value;
		}
	}

	public string FilterUrls
	{
		get
		{
			return _FilterUrls;
		}
		set
		{
			_FilterUrls = value;
		}
	}

	public AppSettings()
	{
		// Username and Password start as empty strings, so readers see no null until values are
		// assigned.
		Username = "";
		Password = "";
		// Each call passes a different integer with its string, so the three defaults are computed
		// separately.
		PhoneFormat = Module1.SERT("", 569984760);
		FilterPhoneInitial = Module1.SERT("캈캄캇캄캆", 166842047);
		IsSaveOnlyHasPhone = false;
		IntervalListMin = 1;
		IntervalListMax = 5;
		IntervalNextPageMin = 1;
		IntervalNextPageMax = 5;
		IntervalDetailMin = 1;
		IntervalDetailMax = 5;
		FilterUrls = Module1.SERT("", 845798439);
	}
}
