/*
 * Parses and builds comma-separated key=value info packets that describe a device's network
 * settings. The string constructor splits an incoming packet into a case-insensitive
 * NameValueCollection. Every property reads or writes one key of that collection, and a missing
 * key reads as an empty string. GetUpdateString works the other way: it asks
 * DeterminePacketVersion which packet version the "sw" value calls for. It then writes the update
 * fields in a fixed order, adding the login fields from version 2 and the IPv6 fields only at
 * version 3. The parameterless constructor starts with an empty collection, which callers fill
 * through the settable properties before building an update string.
 */
using System;
using System.Collections.Specialized;
using Welrivio.Log;

namespace Welrivio.Driver
{
	public class ConnectionInfoArgs
	{
		/// <summary>
		/// These are the packet versions DeterminePacketVersion can return. GetUpdateString adds
		/// login fields above OLD_PACKET_VERSION and IPv6 fields only when the version equals
		/// IPV6_PACKET_VERSION, so the three values must stay ordered 1 &lt; 2 &lt; 3.
		/// </summary>
		private const int OLD_PACKET_VERSION = 1;
		private const int PACKET_VERSION = 2;
		private const int IPV6_PACKET_VERSION = 3;
		
		// Constant values correspond to keys in info packet
		private const string CONST_METHOD = "method";
		private const string CONST_STATUS = "status";
		private const string CONST_MAC_ADDRESS = "mac";
		private const string CONST_SERIAL = "serial";
		private const string CONST_IP_ADDRESS = "ipaddress";
		private const string CONST_HOST_NAME = "hostname";
		private const string CONST_SUBNET_MASK = "subnet";
		private const string CONST_DHCP = "dhcp";
		private const string CONST_DEFAULT_GATEWAY = "defaultgateway";
		private const string CONST_PORT = "port";
		private const string CONST_ERROR_STATUS = "err_status";
		private const string CONST_ZONE = "zone";
		private const string CONST_LOCATION = "location";
		private const string CONST_SOFTWARE_VERSION = "sw";
		private const string CONST_NAME = "name";
		private const string CONST_MODEL = "model";
		private const string CONST_LOGIN = "login";
		private const string CONST_PASSWORD = "pwd";
		private const string CONST_VERSION = "version";
		/// <summary>
		/// Unlike the other constants this is not a key. It is the prefix the string constructor
		/// strips from the front of a packet and the one GetUpdateString writes at its start.
		/// </summary>
		private const string CONST_PLATFORM_TYPE = "Saturn";
		private const string CONST_IPV6_ADDRESSES = "ipv6address";
		private const string CONST_IPV6_GATEWAY = "ipv6defaultgateway";
		private const string CONST_IPV6_METHOD = "ipv6starttype";

		/// <summary>
		/// Holds every packet field by key. If the string constructor adds the same key twice, both
		/// values are stored and the indexer returns them joined with a comma. The property setters
		/// go through the indexer, which replaces all values under the key.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private NameValueCollection m_parameters;

		/// <summary>
		/// Read-only, and filled only by the "method" key of a parsed packet. GetUpdateString
		/// writes "update" for this key directly rather than through this property.
		/// </summary>
		public string Operation
		{
			get
			{
				string value = this.m_parameters[CONST_METHOD];
				return (value == null) ? String.Empty : value;
			}
		}
		
		/// <summary>
		/// The MAC address of the device
		/// </summary>
		public string MacAddress
		{
			get
			{
				string value = this.m_parameters[CONST_MAC_ADDRESS];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_MAC_ADDRESS] = value;
			}
		}
		
		/// <summary>
		/// The serial number of the device
		/// </summary>
		public string Serial
		{
			get
			{
				string value = this.m_parameters[CONST_SERIAL];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_SERIAL] = value;
			}
		}

		public string IpAddress
		{
			get
			{
				string value = this.m_parameters[CONST_IP_ADDRESS];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_IP_ADDRESS] = value;
			}
		}

		public string Hostname
		{
			get
			{
				string value = this.m_parameters[CONST_HOST_NAME];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_HOST_NAME] = value;
			}
		}

		/// <summary>
		/// Gets the subnet mask of the device
		/// </summary>
		public string Subnet
		{
			get
			{
				string value = this.m_parameters[CONST_SUBNET_MASK];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_SUBNET_MASK] = value;
			}
		}

		/// <summary>
		/// Is DHCP enabled on the device
		/// </summary>
		public string Dhcp
		{
			get
			{
				string value = this.m_parameters[CONST_DHCP];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_DHCP] = value;
			}
		}

		/// <summary>
		/// The default gateway address of the device
		/// </summary>
		public string DefaultGateway
		{
			get
			{
				string value = this.m_parameters[CONST_DEFAULT_GATEWAY];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_DEFAULT_GATEWAY] = value;
			}
		}

		/// <summary>
		/// The port number of the device
		/// </summary>
		public string Port
		{
			// Read-only, like Status, Zone, Location, ErrorStatus, Name and Model. Only a packet
			// passed to the string constructor can give these keys a value, and GetUpdateString
			// does not send them.
			get
			{
				string value = this.m_parameters[CONST_PORT];
				return (value == null) ? String.Empty : value;
			}
		}
		
		/// <summary>
		/// The status of the device
		/// </summary>
		public string Status
		{
			get
			{
				string value = this.m_parameters[CONST_STATUS];
				return (value == null) ? String.Empty : value;
			}
		}

		public string Zone
		{
			get
			{
				string value = this.m_parameters[CONST_ZONE];
				return (value == null) ? String.Empty : value;
			}
		}

		public string Location
		{
			get
			{
				string value = this.m_parameters[CONST_LOCATION];
				return (value == null) ? String.Empty : value;
			}
		}

		public string Version
		{
			// Maps to the "sw" key, not to "version". DeterminePacketVersion reads this value,
			// while the "version" field in GetUpdateString carries the computed packet version.
			get
			{
				string value = this.m_parameters[CONST_SOFTWARE_VERSION];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_SOFTWARE_VERSION] = value;
			}
		}

		public string ErrorStatus
		{
			get
			{
				string value = this.m_parameters[CONST_ERROR_STATUS];
				return (value == null) ? String.Empty : value;
			}
		}

		public string Name
		{
			get
			{
				string value = this.m_parameters[CONST_NAME];
				return (value == null) ? String.Empty : value;
			}
		}

		public string Model
		{
			get
			{
				string value = this.m_parameters[CONST_MODEL];
				return (value == null) ? String.Empty : value;
			}
		}

		public string Login
		{
			// Login and Password go into the update string, as "login" and "pwd", only when the
			// packet version is above 1.
			get
			{
				string value = this.m_parameters[CONST_LOGIN];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_LOGIN] = value;
			}
		}

		public string Password
		{
			get
			{
				string value = this.m_parameters[CONST_PASSWORD];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_PASSWORD] = value;
			}
		}
		
		public string Ipv6Addresses
		{
			// The three IPv6 properties are sent only at packet version 3. They are written in the
			// order address, start type, gateway, which differs from the order of the properties
			// here.
			get
			{
				string value = this.m_parameters[CONST_IPV6_ADDRESSES];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_IPV6_ADDRESSES] = value;
			}
		}
		
		public string Ipv6DefaultGateway
		{
			get
			{
				string value = this.m_parameters[CONST_IPV6_GATEWAY];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_IPV6_GATEWAY] = value;
			}
		}
		
		public string Ipv6Method
		{
			get
			{
				string value = this.m_parameters[CONST_IPV6_METHOD];
				return (value == null) ? String.Empty : value;
			}
			set
			{
				this.m_parameters[CONST_IPV6_METHOD] = value;
			}
		}

		/// <summary>
		/// A connection info object that will create an update message
		/// </summary>
		public ConnectionInfoArgs()
		{
			this.m_parameters = new NameValueCollection();
		}

		/// <summary>
		/// A connection info object that will be based on the provided string
		/// </summary>
		/// <param name="infoString"></param>
		public ConnectionInfoArgs(string infoString)
		{
			// The collection is created before the try, so the object stays usable, possibly
			// empty, when parsing throws. A null infoString ends in the catch with an empty
			// collection.
			this.m_parameters = new NameValueCollection();
			try
			{
				if(infoString.StartsWith( ConnectionInfoArgs.CONST_PLATFORM_TYPE ))
				{
					// Removes the prefix plus the one separator character after it, e.g.
					// "Saturn,name=a,port=5" becomes "name=a,port=5". If the string is exactly the
					// prefix, Substring throws and the catch leaves the collection empty.
					infoString = infoString.Substring(ConnectionInfoArgs.CONST_PLATFORM_TYPE.Length + 1);
				}
				string[] parameters = infoString.Split(",".ToCharArray());
				foreach (string kvpair in parameters)
				{
					// Only entries with exactly one '=' are kept. "flag" alone, "a=b=c" and the
					// empty pieces produced by doubled commas are all skipped silently.
					string[] parts = kvpair.Split("=".ToCharArray());
					if (parts.Length == 2)
					{
						// Trim runs before the replace, so only CR LF pairs inside the value
						// become spaces. Keys are trimmed but otherwise kept as given.
						string value = parts[1].Trim();
						value = value.Replace("\r\n", " ");
						this.m_parameters.Add(parts[0].Trim(), value);
					}
				}
			}
			catch(Exception e)
			{
				// Failures are logged under the "RAPID" category and swallowed, so the caller
				// never sees an exception from parsing.
				Welrivio.Log.Logger.LogMessage("RAPID", "ConnectionInfoArgs() - Failed to create ConnectionInfoArgs: " + e.Message);
			}
		}
		
		/// <summary>
		/// Uses the ConnectionInfoArgs instance to create an update message string.
		/// </summary>
		public string GetUpdateString()
		{
			// The packet version is computed once so both checks below agree. Values go in
			// unchanged, and a missing one appears empty, e.g. "hostname=,".
			int packetVersion = DeterminePacketVersion();
			string updateString = "Saturn,version="+ packetVersion +",method=update,mac="+ MacAddress +",hostname="+ Hostname +",ipaddress="+ IpAddress +",subnet="+ Subnet +",dhcp="+ Dhcp +",defaultgateway="+ DefaultGateway;
			// Versions 2 and 3 both get the login fields, so a version-3 packet carries the base,
			// login and IPv6 groups.
			if (packetVersion > OLD_PACKET_VERSION)
			{
				updateString += ",login="+ Login +",pwd="+ Password;
			}
			if (packetVersion == IPV6_PACKET_VERSION)
			{
				updateString += ",ipv6address="+ Ipv6Addresses +",ipv6starttype="+ Ipv6Method +",ipv6defaultgateway="+ Ipv6DefaultGateway;
			}
			return updateString;
		}

		private int DeterminePacketVersion()
		{
			// Stays 1 when the "sw" value is empty or cannot be parsed, since versionArg then
			// remains 0.
			int packetVersion = OLD_PACKET_VERSION;
			if (Version.Length > 0)
			{
				string wVersion = Version;
				double versionArg = 0;
				try
				{
					int dotIndex = wVersion.IndexOf('.', wVersion.IndexOf('.') + 1);
					if (dotIndex != -1)
					{
						// Cut off the build number for easier parsing
						wVersion = wVersion.Substring(0, dotIndex);
					}
					// Parse to double:  toInt would result in 1.4.737.0 = 1.4.  Bad news.
					System.Globalization.CultureInfo numFormat = System.Globalization.CultureInfo.GetCultureInfo("en-US");
					// Uses the en-US number format so '.' is read as the decimal point whatever
					// the machine's culture. A FormatException lands in the empty catch and leaves
					// versionArg at 0.
					versionArg = Double.Parse(wVersion, numFormat.NumberFormat);
				}
				catch (Exception)
				{}
				
				// Traced thresholds: "3.0" gives 3, "1.5" gives 2, and "1.4" or "0.9" stays 1,
				// because only values strictly above 1.4 reach version 2.
				if (versionArg >= IPV6_PACKET_VERSION)
				{
					packetVersion = IPV6_PACKET_VERSION;
				}
				else
				{
					if (versionArg > 1.4)
					{
						packetVersion = PACKET_VERSION;
					}
				}
			}
			return packetVersion;
		}
	}
}
