/*
 * Exposes the reader's communication settings as properties and command methods: network, serial,
 * event overflow and up to four Wiegand interfaces. Each member turns into a dotted variable name
 * and goes to the DataManager held by the base class. Getters call m_dataManager.Get; on any
 * exception they store the message in m_lastErrorMessage and return null or an INVALID enum
 * member. Plain setters call m_dataManager.Set and let exceptions reach the caller. Commands fill
 * a NameValueCollection with named arguments for m_dataManager.Exec and report success as true
 * unless Exec throws. Wiegand keys come either from fixed constants or from
 * "com.wiegand.[interface.]suffix", built in GetWiegandVariable and SetWiegandVariable.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using Welrivio.Data;
using Welrivio.Log;
using Welrivio.Driver;

namespace Welrivio.Mapping
{
    /// <summary>
    /// Keeps no instance state of its own besides what BaseManager supplies. Every member reads,
    /// writes or executes through m_dataManager, so a ComManager works only as well as the
    /// DataManager given to its constructor.
    /// </summary>
    public class ComManager : BaseManager
    {
        //
        // Variables.
        //

		#region EventTransmission
        public static string eventOverflowBackoffTime = "com.event.overflow_backoff_time";
		#endregion
        /// <summary>
        /// Network keys without an interface number. Each one from here to the reader ports has a
        /// matching property with both a getter and a setter.
        /// </summary>
        public static string networkDnsServers = "com.network.dns_servers";
        public static string networkDomainList = "com.network.domain_list";
        public static string networkDomainname = "com.network.domainname";
        public static string networkHostname = "com.network.hostname";
        public static string networkNtpServers = "com.network.ntp_servers";
        public static string networkTcpkeepalive = "com.network.tcpkeepalive";
        /// <summary>
        /// Keys containing ".1." belong to interface 1, and only interface 1 has keys here. All of
        /// them are exposed read-only; the shown way to change them is the NetworkSet command,
        /// which sends the method, addresses and gateways together.
        /// </summary>
        public static string networkDefaultGateway = "com.network.1.default_gateway";
        public static string networkIpv6DefaultGateway = "com.network.1.ipv6_default_gateway";
        public static string networkIpAddress = "com.network.1.ip_address";
        public static string networkIpv6Address = "com.network.1.ipv6_address";
        public static string networkMacAddress = "com.network.1.mac_address";
        public static string networkMethod = "com.network.1.method";
        public static string networkIpv6Method = "com.network.1.ipv6_method";
        public static string networkSettings = "com.network.1.settings";
        public static string networkSubnetMask = "com.network.1.subnet_mask";
        /// <summary>
        /// Discovery keys, each paired with a read/write property; IPv4 and IPv6 addresses are
        /// stored under separate names.
        /// </summary>
        public static string networkDiscoveryAutonomous = "com.network.discovery.autonomous";
        public static string networkDiscoveryRequestAddress = "com.network.discovery.request_address";
        public static string networkDiscoveryIpv6RequestAddress = "com.network.discovery.ipv6_request_address";
        public static string networkDiscoveryResponseAddress = "com.network.discovery.response_address";
        public static string networkDiscoveryIpv6ResponseAddress = "com.network.discovery.ipv6_response_address";

        /// <summary>
        /// Two remote syslog targets, each with its own address key and log-level key. The number
        /// sits before the field name, unlike the interface-1 network keys where it follows
        /// "network".
        /// </summary>
        public static string networkSyslogRemote1IpAddress = "com.network.syslog.remote.1.ip_address";
        public static string networkSyslogRemote1LogLevel = "com.network.syslog.remote.1.log_level";
        public static string networkSyslogRemote2IpAddress = "com.network.syslog.remote.2.ip_address";
        public static string networkSyslogRemote2LogLevel = "com.network.syslog.remote.2.log_level";

        /// <summary>
        /// Command and event port settings, read and written as plain strings with no numeric
        /// parsing in this class.
        /// </summary>
        public static string networkReaderCmdPort = "com.network.reader.cmd_port";
        public static string networkReaderEventPort = "com.network.reader.event_port";

        /// <summary>
        /// Serial keys. Only serialRawmode has a property setter; the other serial values are read
        /// singly but written together through SerialSet.
        /// </summary>
        public static string serialBaudrate = "com.serial.baudrate";
        public static string serialDatabits = "com.serial.databits";
        public static string serialEcho = "com.serial.echo";
        public static string serialParity = "com.serial.parity";
        public static string serialRawmode = "com.serial.rawmode";
        public static string serialSettings = "com.serial.settings";
        public static string serialStopbits = "com.serial.stopbits";

        /// <summary>
        /// Command keys: these go to m_dataManager.Exec with a parameter collection rather than to
        /// Get or Set.
        /// </summary>
        public static string networkConnectionTable = "com.network.connection_table";
        public static string networkPing = "com.network.ping";
        public static string networkSet = "com.network.1.set";

        /// <summary>
        /// Serial command keys, also run through Exec.
        /// </summary>
        public static string serialConsole = "com.serial.console";
        public static string serialSet = "com.serial.set";

        // Wiegand variable suffixes
        public static class WiegandVariables
        {
            
            /// <summary>
            /// Suffixes joined to "com.wiegand." by GetWiegandVariable and SetWiegandVariable. For
            /// example, FrameDataLength with interface "2" gives "com.wiegand.2.frame.data_length",
            /// the same text as wiegandFrameDataLength2. Enable and Info are used with a null
            /// interface, giving "com.wiegand.enable" and "com.wiegand.info".
            /// </summary>
            public static string Enable = "enable";
            public static string Info =  "info";
            public static string PhysicalTpi = "physical.tpi";
            public static string PhysicalTpw = "physical.tpw";
            public static string PhysicalThold = "physical.thold";
            public static string FrameDataLength = "frame.data_length";
            public static string FrameDataIndex = "frame.data_index";
            public static string ControlSendData = "control.send_data";
        }
        /// <summary>
        /// Per-interface key constants spelling out the same names that GetWiegandVariable builds.
        /// The matching properties use the built form, so changing a constant here alone does not
        /// change what those properties read or write.
        /// </summary>
        public static string wiegandControlSendData1 = "com.wiegand.1.control.send_data";
        public static string wiegandControlSendData2 = "com.wiegand.2.control.send_data";
        public static string wiegandControlSendData3 = "com.wiegand.3.control.send_data";
        public static string wiegandControlSendData4 = "com.wiegand.4.control.send_data";

        public static string wiegandFrameDataIndex1 = "com.wiegand.1.frame.data_index";
        public static string wiegandFrameDataIndex2 = "com.wiegand.2.frame.data_index";
        public static string wiegandFrameDataIndex3 = "com.wiegand.3.frame.data_index";
        public static string wiegandFrameDataIndex4 = "com.wiegand.4.frame.data_index";

        public static string wiegandFrameDataLength1 = "com.wiegand.1.frame.data_length";
        public static string wiegandFrameDataLength2 = "com.wiegand.2.frame.data_length";
        public static string wiegandFrameDataLength3 = "com.wiegand.3.frame.data_length";
        public static string wiegandFrameDataLength4 = "com.wiegand.4.frame.data_length";

        public static string wiegandPhysicalThold1 = "com.wiegand.1.physical.thold";
        public static string wiegandPhysicalThold2 = "com.wiegand.2.physical.thold";
        public static string wiegandPhysicalThold3 = "com.wiegand.3.physical.thold";
        public static string wiegandPhysicalThold4 = "com.wiegand.4.physical.thold";

        public static string wiegandPhysicalTpw1 = "com.wiegand.1.physical.tpw";
        public static string wiegandPhysicalTpw2 = "com.wiegand.2.physical.tpw";
        public static string wiegandPhysicalTpw3 = "com.wiegand.3.physical.tpw";
        public static string wiegandPhysicalTpw4 = "com.wiegand.4.physical.tpw";

        public static string wiegandPhysicalTpi1 = "com.wiegand.1.physical.tpi";
        public static string wiegandPhysicalTpi2 = "com.wiegand.2.physical.tpi";
        public static string wiegandPhysicalTpi3 = "com.wiegand.3.physical.tpi";
        public static string wiegandPhysicalTpi4 = "com.wiegand.4.physical.tpi";

        /// <summary>
        /// Interface-wide Wiegand keys with no interface number.
        /// </summary>
        public static string wiegandInfo = "com.wiegand.info";
        public static string wiegandEnable = "com.wiegand.enable";
        /// <summary>
        /// Frame format keys differ from the other per-interface keys: the WiegandFrameFormat
        /// properties pass these constants straight to Get and Set instead of going through
        /// GetWiegandVariable.
        /// </summary>
        public static string wiegandFrameFormat1 = "com.wiegand.1.frame.format";
        /// <summary>
        /// The order of members is the index into _wiegandFrameFormatNames: STANDARD_PARITY is 0
        /// and maps to "standard_parity", RAW_DATA is 3 and maps to "raw_data". INVALID is 4 and
        /// has no name; conversion returns it for unmatched text, and a getter returns it when a
        /// read fails.
        /// </summary>
        public enum WiegandFrameFormatTypes
        {
            STANDARD_PARITY,
            REVERSE_PARITY,
            CHECKSUM,
            RAW_DATA,
            INVALID
        }
        /// <summary>
        /// Four names, one per valid member of WiegandFrameFormatTypes and in the same order.
        /// Adding or reordering a format needs the same change in the enum and in the setters'
        /// upper bound, because conversion and writing both rely on the shared index.
        /// </summary>
        private static string[] _wiegandFrameFormatNames =
        {
            "standard_parity",
            "reverse_parity",
            "checksum",
            "raw_data" 
        };
        public static string wiegandFrameFormat2 = "com.wiegand.2.frame.format";
        public static string wiegandFrameFormat3 = "com.wiegand.3.frame.format";
        public static string wiegandFrameFormat4 = "com.wiegand.4.frame.format";

        public static string wiegandFrameEndianType1 = "com.wiegand.1.frame.endian_type";
        /// <summary>
        /// The order matches _wiegandFrameEndianNames: BIG_ENDIAN is 0 and LITTLE_ENDIAN is 1.
        /// INVALID is 2 and has no name, marking unmatched text or a failed read.
        /// </summary>
        public enum WiegandFrameEndianTypes
        {
            BIG_ENDIAN,
            LITTLE_ENDIAN,
            INVALID
        }

        /// <summary>
        /// Two names indexed by the endian enum; the setters' bounds check keeps every index within
        /// these two entries.
        /// </summary>
        private static string[] _wiegandFrameEndianNames =
        {
            "big_endian",
            "little_endian"             
        };
        public static string wiegandFrameEndianType2 = "com.wiegand.2.frame.endian_type";
        public static string wiegandFrameEndianType3 = "com.wiegand.3.frame.endian_type";
        public static string wiegandFrameEndianType4 = "com.wiegand.4.frame.endian_type";

        /// <summary>
        /// Reset command key, run with an empty parameter set by WiegandReset.
        /// </summary>
        public static string wiegandReset = "com.wiegand.reset";

        /// <summary>
        /// Table transfer commands. Import takes a "file" argument pointing into /tmp on the
        /// reader; export takes none.
        /// </summary>
        public static string wiegandImportTable = "com.wiegand.import_table";
        public static string wiegandExportTable = "com.wiegand.export_table";

        //
        // Constructor
        //

        public ComManager(DataManager dataManager)
            : base(dataManager)
        {
        }

		#region EventTransmission
        /// <summary>
        /// Get the back off time of when the reader is handling events and the buffer overflows.
        /// </summary>
        public string EventOverflowBackoffTime
        {
            get
            {
                // Any exception from Get is caught, its message goes into m_lastErrorMessage, and
                // null is returned. A null result therefore means either a failed read or a null
                // from Get, and the stored message tells which.
                try { return m_dataManager.Get(eventOverflowBackoffTime); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                // The setter has no catch, unlike the getter, so a failure inside Set reaches the
                // caller instead of m_lastErrorMessage.
                m_dataManager.Set(eventOverflowBackoffTime, value);
            }
        }
		#endregion

		#region Network
        /// <summary>
        /// Read/write pass-through of the DNS server setting. The string is stored and returned
        /// exactly as given, with no parsing or list handling here.
        /// </summary>
        public string NetworkDnsServers
        {
            get
            {
                try { return m_dataManager.Get(networkDnsServers); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkDnsServers, value);
            }
        }

        public string NetworkDomainList
        {
            get
            {
                try { return m_dataManager.Get(networkDomainList); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkDomainList, value);
            }
        }

        /// <summary>
        /// Domain name, read and written as a single string through the same get/catch and set
        /// pattern.
        /// </summary>
        public string NetworkDomainname
        {
            get
            {
                try { return m_dataManager.Get(networkDomainname); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkDomainname, value);
            }
        }

        public string NetworkHostname
        {
            get
            {
                try { return m_dataManager.Get(networkHostname); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkHostname, value);
            }
        }

        public string NetworkNtpServers
        {
            get
            {
                try { return m_dataManager.Get(networkNtpServers); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkNtpServers, value);
            }
        }

		 /// <summary>
		 /// The keepalive value is kept as text; any conversion to a number or flag is left to the
		 /// caller.
		 /// </summary>
		 public string NetworkTcpkeepalive
        {
            get
            {
                try { return m_dataManager.Get(networkTcpkeepalive); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkTcpkeepalive, value);
            }
        }

        /// <summary>
        /// Read-only: there is no setter. It reflects whatever the reader reports for interface 1;
        /// to change it, send a new default_gateway through NetworkSet.
        /// </summary>
        public string NetworkDefaultGateway
        {
            get
            {
                try { return m_dataManager.Get(networkDefaultGateway); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        public string NetworkIpv6DefaultGateway
        {
            get
            {
                try { return m_dataManager.Get(networkIpv6DefaultGateway); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        /// <summary>
        /// Interface-1 IPv4 address, read-only; NetworkSet's ip_address argument is the shown way
        /// to change it.
        /// </summary>
        public string NetworkIpAddress
        {
            get
            {
                try { return m_dataManager.Get(networkIpAddress); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        public string NetworkIpv6Address
        {
            get
            {
                try { return m_dataManager.Get(networkIpv6Address); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        /// <summary>
        /// MAC address, read-only, with no command in this class that writes it.
        /// </summary>
        public string NetworkMacAddress
        {
            get
            {
                try { return m_dataManager.Get(networkMacAddress); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        /// <summary>
        /// Addressing method of interface 1, read-only; NetworkSet's method argument writes it, and
        /// ipv6_method writes the IPv6 counterpart below.
        /// </summary>
        public string NetworkMethod
        {
            get
            {
                try { return m_dataManager.Get(networkMethod); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        public string NetworkIpv6Method
        {
            get
            {
                try { return m_dataManager.Get(networkIpv6Method); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        /// <summary>
        /// Summary settings value of interface 1, read-only, returned as the single string Get
        /// produces.
        /// </summary>
        public string NetworkSettings
        {
            get
            {
                try { return m_dataManager.Get(networkSettings); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        public string NetworkSubnetMask
        {
            get
            {
                try { return m_dataManager.Get(networkSubnetMask); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        /// <summary>
        /// Discovery settings are plain read/write strings; no format check is done before Set.
        /// </summary>
        public string NetworkDiscoveryAutonomous
        {
            get
            {
                try { return m_dataManager.Get(networkDiscoveryAutonomous); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkDiscoveryAutonomous, value);
            }
        }

        /// <summary>
        /// Request and response addresses use separate keys for IPv4 and IPv6, so setting one
        /// family leaves the other unchanged.
        /// </summary>
        public string NetworkDiscoveryRequestAddress
        {
            get
            {
                try { return m_dataManager.Get(networkDiscoveryRequestAddress); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkDiscoveryRequestAddress, value);
            }
        }

        public string NetworkDiscoveryIpv6RequestAddress
        {
            get
            {
                try { return m_dataManager.Get(networkDiscoveryIpv6RequestAddress); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkDiscoveryIpv6RequestAddress, value);
            }
        }

        public string NetworkDiscoveryResponseAddress
        {
            get
            {
                try { return m_dataManager.Get(networkDiscoveryResponseAddress); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkDiscoveryResponseAddress, value);
            }
        }

        public string NetworkDiscoveryIpv6ResponseAddress
        {
            get
            {
                try { return m_dataManager.Get(networkDiscoveryIpv6ResponseAddress); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkDiscoveryIpv6ResponseAddress, value);
            }
        }

        // Remote syslog 1

        public string NetworkSyslogRemote1IpAddress
        {
            get
            {
                // The syslog getters follow the shared pattern: a failure returns null and leaves
                // its text in m_lastErrorMessage.
                try { return m_dataManager.Get(networkSyslogRemote1IpAddress); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkSyslogRemote1IpAddress, value);
            }
        }

        public string NetworkSyslogRemote1LogLevel
        {
            get
            {
                try { return m_dataManager.Get(networkSyslogRemote1LogLevel); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkSyslogRemote1LogLevel, value);
            }
        }

        // Remote syslog 2

        public string NetworkSyslogRemote2IpAddress
        {
            get
            {
                try { return m_dataManager.Get(networkSyslogRemote2IpAddress); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkSyslogRemote2IpAddress, value);
            }
        }

        public string NetworkSyslogRemote2LogLevel
        {
            get
            {
                try { return m_dataManager.Get(networkSyslogRemote2LogLevel); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkSyslogRemote2LogLevel, value);
            }
        }

        // Reader transmition ports

        public string NetworkReaderCmdPort
        {
            get
            {
                // Port numbers travel as strings both ways; a non-numeric value is handed to Set
                // unchanged.
                try { return m_dataManager.Get(networkReaderCmdPort); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkReaderCmdPort, value);
            }
        }

        public string NetworkReaderEventPort
        {
            get
            {
                try { return m_dataManager.Get(networkReaderEventPort); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(networkReaderEventPort, value);
            }
        }

		#endregion

		#region Serial
        /// <summary>
        /// Read-only: serial line parameters are written together through SerialSet, whose
        /// baudrate, databits, stopbits, parity, echo and rawmode arguments match these keys.
        /// </summary>
        public string SerialBaudrate
        {
            get
            {
                try { return m_dataManager.Get(serialBaudrate); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        public string SerialDatabits
        {
            get
            {
                try { return m_dataManager.Get(serialDatabits); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        public string SerialEcho
        {
            get
            {
                try { return m_dataManager.Get(serialEcho); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        public string SerialParity
        {
            get
            {
                try { return m_dataManager.Get(serialParity); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        /// <summary>
        /// Raw mode is the one serial value that can also be set on its own here, besides being an
        /// argument of SerialSet.
        /// </summary>
        public string SerialRawmode
        {
            get
            {
                try { return m_dataManager.Get(serialRawmode); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
            set
            {
                m_dataManager.Set(serialRawmode, value);
            }
        }

        /// <summary>
        /// Summary serial settings, read-only and returned as one string.
        /// </summary>
        public string SerialSettings
        {
            get
            {
                try { return m_dataManager.Get(serialSettings); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }

        public string SerialStopbits
        {
            get
            {
                try { return m_dataManager.Get(serialStopbits); }
                catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
            }
        }
		#endregion

		#region Methods
        /// <summary>
        /// Runs the connection table command with an empty parameter collection and returns the
        /// Hashtable that Exec produces, without changing it. If Exec throws, the message is
        /// recorded and null is returned, so callers should treat null as failure and read
        /// m_lastErrorMessage.
        /// </summary>
        public Hashtable NetworkConnectionTable()
        {
            try
            {
                // Create the parameters.
                NameValueCollection objParameters = new NameValueCollection();
                Hashtable objResults = m_dataManager.Exec(networkConnectionTable, objParameters);
                return objResults;
            }
            catch (Exception e) { m_lastErrorMessage = e.Message; return null; }
        }

        /// <summary>
        /// Sends a ping command for one address. The method returns true as soon as Exec finishes
        /// without throwing; the Hashtable Exec returns is not read, so true means the command ran,
        /// not what its reply contained.
        /// </summary>
        public bool NetworkPing(string ip_address)
        {
            try 
            {
                // Create the parameters.
                NameValueCollection objParameters = new NameValueCollection();
                // The argument name "ip_address" is the key Exec receives; a null address is still
                // added as a key with a null value.
                objParameters["ip_address"] = ip_address;

                m_dataManager.Exec(networkPing, objParameters);
                return true;
            }
            catch (Exception e) { m_lastErrorMessage = e.Message; return false; }
        }

        /// <summary>
        /// Sends all seven interface settings in one command. Every argument is written, even when
        /// null, because NameValueCollection stores the key with a null value. The call cannot
        /// change, for example, only the gateway without also supplying method and address.
        /// </summary>
        public bool NetworkSet(string method, string ip_address, string subnet_mask, string default_gateway, 
            string ipv6_method, string ipv6_address, string ipv6_default_gateway)
        {
            try
            {
                // Create the parameters.
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["method"] = method;
                objParameters["ip_address"] = ip_address;
                objParameters["subnet_mask"] = subnet_mask;
                objParameters["default_gateway"] = default_gateway;
                objParameters["ipv6_method"] = ipv6_method;
                objParameters["ipv6_address"] = ipv6_address;
                objParameters["ipv6_default_gateway"] = ipv6_default_gateway;

                // The result of Exec is ignored; success is reported only by the absence of an
                // exception.
                m_dataManager.Exec(networkSet, objParameters);
                return true;
            }
            catch (Exception e) { m_lastErrorMessage = e.Message; return false; }
        }

        /// <summary>
        /// Runs the serial console command with a single "program" argument and returns false, with
        /// the message stored, if Exec throws.
        /// </summary>
        public bool SerialConsole(string program)
        {
            try
            {
                // Create the parameters.
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["program"] = program;

                m_dataManager.Exec(serialConsole, objParameters);
                return true;
            }
            catch (Exception e) { m_lastErrorMessage = e.Message; return false; }
        }

        /// <summary>
        /// Writes all six serial line parameters at once under keys that match the serial variable
        /// names. As with NetworkSet, null arguments are still sent as keys with null values.
        /// </summary>
        public bool SerialSet(string baudrate, string databits, string stopbits, string parity, string echo, string rawmode)
        {
            try
            {
                // Create the parameters.
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["baudrate"] = baudrate;
                objParameters["databits"] = databits;
                objParameters["stopbits"] = stopbits;
                objParameters["parity"] = parity;
                objParameters["echo"] = echo;
                objParameters["rawmode"] = rawmode;

                m_dataManager.Exec(serialSet, objParameters);
                return true;
            }
            catch (Exception e) { m_lastErrorMessage = e.Message; return false; }
        }
		#endregion


        // WIEGAND COMMANDS
        public string WiegandControlSendData1
        {
            get
            {
                // Builds "com.wiegand.1.control.send_data" via GetWiegandVariable. A failed read
                // gives null with the message in m_lastErrorMessage, while the setter goes through
                // SetWiegandVariable and lets exceptions escape.
                return GetWiegandVariable("1", WiegandVariables.ControlSendData);
            }
            set
            {
                SetWiegandVariable("1", WiegandVariables.ControlSendData, value);
            }
        }

        public string WiegandControlSendData2
        {
            get
            {
                // Same as interface 1 with "2" as the interface segment; interfaces 3 and 4 below
                // differ only in that segment.
                return GetWiegandVariable("2", WiegandVariables.ControlSendData);
            }
            set
            {
                SetWiegandVariable("2", WiegandVariables.ControlSendData, value);
            }
        }

        public string WiegandControlSendData3
        {
            get
            {
                return GetWiegandVariable("3", WiegandVariables.ControlSendData);
            }
            set
            {
                SetWiegandVariable("3", WiegandVariables.ControlSendData, value);
            }
        }

        public string WiegandControlSendData4
        {
            get
            {
                return GetWiegandVariable("4", WiegandVariables.ControlSendData);
            }
            set
            {
                SetWiegandVariable("4", WiegandVariables.ControlSendData, value);
            }
        }

        public string WiegandFrameDataIndex1
        {
            get
            {
                // Frame data index per interface, read and written as text through the shared key
                // builder.
                return GetWiegandVariable("1", WiegandVariables.FrameDataIndex);
            }
            set
            {
                SetWiegandVariable("1", WiegandVariables.FrameDataIndex, value);
            }
        }

        public string WiegandFrameDataIndex2
        {
            get
            {
                return GetWiegandVariable("2", WiegandVariables.FrameDataIndex);
            }
            set
            {
                SetWiegandVariable("2", WiegandVariables.FrameDataIndex, value);
            }
        }

        public string WiegandFrameDataIndex3
        {
            get
            {
                return GetWiegandVariable("3", WiegandVariables.FrameDataIndex);
            }
            set
            {
                SetWiegandVariable("3", WiegandVariables.FrameDataIndex, value);
            }
        }

        public string WiegandFrameDataIndex4
        {
            get
            {
                return GetWiegandVariable("4", WiegandVariables.FrameDataIndex);
            }
            set
            {
                SetWiegandVariable("4", WiegandVariables.FrameDataIndex, value);
            }
        }

        public string WiegandFrameDataLength1
        {
            get
            {
                // Frame data length per interface; for interface 1 the built key is
                // "com.wiegand.1.frame.data_length".
                return GetWiegandVariable("1", WiegandVariables.FrameDataLength);
            }
            set
            {
                SetWiegandVariable("1", WiegandVariables.FrameDataLength, value);
            }
        }

        public string WiegandFrameDataLength2
        {
            get
            {
                return GetWiegandVariable("2", WiegandVariables.FrameDataLength);
            }
            set
            {
                SetWiegandVariable("2", WiegandVariables.FrameDataLength, value);
            }
        }

        public string WiegandFrameDataLength3
        {
            get
            {
                return GetWiegandVariable("3", WiegandVariables.FrameDataLength);
            }
            set
            {
                SetWiegandVariable("3", WiegandVariables.FrameDataLength, value);
            }
        }

        public string WiegandFrameDataLength4
        {
            get
            {
                return GetWiegandVariable("4", WiegandVariables.FrameDataLength);
            }
            set
            {
                SetWiegandVariable("4", WiegandVariables.FrameDataLength, value);
            }
        }

        public string WiegandPhysicalThold1
        {
            get
            {
                // Physical hold setting per interface, built from the PhysicalThold suffix
                // "physical.thold".
                return GetWiegandVariable("1", WiegandVariables.PhysicalThold);
            }
            set
            {
                SetWiegandVariable("1", WiegandVariables.PhysicalThold, value);
            }
        }
        public string WiegandPhysicalThold2
        {
            get
            {
                return GetWiegandVariable("2", WiegandVariables.PhysicalThold);
            }
            set
            {
                SetWiegandVariable("2", WiegandVariables.PhysicalThold, value);
            }
        }
        public string WiegandPhysicalThold3
        {
            get
            {
                return GetWiegandVariable("3", WiegandVariables.PhysicalThold);
            }
            set
            {
                SetWiegandVariable("3", WiegandVariables.PhysicalThold, value);
            }
        }
        public string WiegandPhysicalThold4
        {
            get
            {
                return GetWiegandVariable("4", WiegandVariables.PhysicalThold);
            }
            set
            {
                SetWiegandVariable("4", WiegandVariables.PhysicalThold, value);
            }
        }

        public string WiegandPhysicalTpw1
        {
            get
            {
                // Physical tpw setting per interface, built from the PhysicalTpw suffix.
                return GetWiegandVariable("1", WiegandVariables.PhysicalTpw);
            }
            set
            {
                SetWiegandVariable("1", WiegandVariables.PhysicalTpw, value);
            }
        }
        public string WiegandPhysicalTpw2
        {
            get
            {
                return GetWiegandVariable("2", WiegandVariables.PhysicalTpw);
            }
            set
            {
                SetWiegandVariable("2", WiegandVariables.PhysicalTpw, value);
            }
        }
        public string WiegandPhysicalTpw3
        {
            get
            {
                return GetWiegandVariable("3", WiegandVariables.PhysicalTpw);
            }
            set
            {
                SetWiegandVariable("3", WiegandVariables.PhysicalTpw, value);
            }
        }
        public string WiegandPhysicalTpw4
        {
            get
            {
                return GetWiegandVariable("4", WiegandVariables.PhysicalTpw);
            }
            set
            {
                SetWiegandVariable("4", WiegandVariables.PhysicalTpw, value);
            }
        }

        public string WiegandPhysicalTpi1
        {
            get
            {
                // Physical tpi setting per interface, built from the PhysicalTpi suffix.
                return GetWiegandVariable("1", WiegandVariables.PhysicalTpi);
            }
            set
            {
                SetWiegandVariable("1", WiegandVariables.PhysicalTpi, value);
            }
        }
        public string WiegandPhysicalTpi2
        {
            get
            {
                return GetWiegandVariable("2", WiegandVariables.PhysicalTpi);
            }
            set
            {
                SetWiegandVariable("2", WiegandVariables.PhysicalTpi, value);
            }
        }
        public string WiegandPhysicalTpi3
        {
            get
            {
                return GetWiegandVariable("3", WiegandVariables.PhysicalTpi);
            }
            set
            {
                SetWiegandVariable("3", WiegandVariables.PhysicalTpi, value);
            }
        }
        public string WiegandPhysicalTpi4
        {
            get
            {
                return GetWiegandVariable("4", WiegandVariables.PhysicalTpi);
            }
            set
            {
                SetWiegandVariable("4", WiegandVariables.PhysicalTpi, value);
            }
        }

        public string WiegandInfo
        {
            get
            {
                // A null interface gives a key with no number, "com.wiegand.info". The property
                // has no setter.
                return GetWiegandVariable(null, WiegandVariables.Info);
            }
        }

        public string WiegandEnable
        {
            get
            {
                // Interface-wide enable flag, read and written under "com.wiegand.enable" by
                // passing null as the interface.
                return GetWiegandVariable(null, WiegandVariables.Enable);
            }
            set
            {
                SetWiegandVariable(null, WiegandVariables.Enable, value);
            }
        }
        /// <summary>
        /// Linear search of the name table, where the index of the match is cast to the enum;
        /// "checksum" is found at index 2 and becomes CHECKSUM. The == comparison is exact and
        /// case-sensitive, so "Checksum", a null value or any unknown text falls through to
        /// INVALID.
        /// </summary>
        public static WiegandFrameFormatTypes ConvertToWiegandFrameFormatTypes (string value)
        {
            for (int i = 0; i < _wiegandFrameFormatNames.Length; i++)
            {
                if (value == _wiegandFrameFormatNames[i])
                {
                    return (WiegandFrameFormatTypes)i;
                }
            }
            return WiegandFrameFormatTypes.INVALID;
        }

        public WiegandFrameFormatTypes WiegandFrameFormat1
        {
            get
            {
                try
                {
                    string responseString = m_dataManager.Get(wiegandFrameFormat1);
                    // Unknown response text and a failed read both produce INVALID. Only the
                    // failed read sets m_lastErrorMessage, so that message is what tells the two
                    // cases apart.
                    return ConvertToWiegandFrameFormatTypes(responseString);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return WiegandFrameFormatTypes.INVALID;
                }
            }
            set
            {
                // The bounds check rejects INVALID (4) and any integer cast outside 0 to 3 before
                // the value is used as an index into the four-entry name table. RAW_DATA (3)
                // passes and writes "raw_data".
                if (value < WiegandFrameFormatTypes.STANDARD_PARITY || value > WiegandFrameFormatTypes.RAW_DATA)
                {
                    // The exception is thrown before Set is called, so nothing is written for a
                    // rejected value, and m_lastErrorMessage is not touched.
                    throw new ConnectionException("Invalid wiegand 1 frame format specified");
                }
                else
                {
                    m_dataManager.Set(wiegandFrameFormat1, _wiegandFrameFormatNames[(int)value]);
                }
            }
        }
        /// <summary>
        /// Same read conversion and write check as interface 1, bound to the interface-2 key and
        /// naming interface 2 in the exception text.
        /// </summary>
        public WiegandFrameFormatTypes WiegandFrameFormat2
        {
            get
            {
                try
                {
                    string responseString = m_dataManager.Get(wiegandFrameFormat2);
                    return ConvertToWiegandFrameFormatTypes(responseString);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return WiegandFrameFormatTypes.INVALID;
                }
            }
            set
            {
                if (value < WiegandFrameFormatTypes.STANDARD_PARITY || value > WiegandFrameFormatTypes.RAW_DATA)
                {
                    throw new ConnectionException("Invalid wiegand 2 frame format specified");
                }
                else
                {
                    m_dataManager.Set(wiegandFrameFormat2, _wiegandFrameFormatNames[(int)value]);
                }
            }
        }
        /// <summary>
        /// Interface-3 copy of the frame format property; a change to the check in one copy has to
        /// be repeated in all four.
        /// </summary>
        public WiegandFrameFormatTypes WiegandFrameFormat3
        {
            get
            {
                try
                {
                    string responseString = m_dataManager.Get(wiegandFrameFormat3);
                    return ConvertToWiegandFrameFormatTypes(responseString);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return WiegandFrameFormatTypes.INVALID;
                }
            }
            set
            {
                if (value < WiegandFrameFormatTypes.STANDARD_PARITY || value > WiegandFrameFormatTypes.RAW_DATA)
                {
                    throw new ConnectionException("Invalid wiegand 3 frame format specified");
                }
                else
                {
                    m_dataManager.Set(wiegandFrameFormat3, _wiegandFrameFormatNames[(int)value]);
                }
            }
        }
        /// <summary>
        /// Interface-4 copy of the frame format property, bound to wiegandFrameFormat4.
        /// </summary>
        public WiegandFrameFormatTypes WiegandFrameFormat4
        {
            get
            {
                try
                {
                    string responseString = m_dataManager.Get(wiegandFrameFormat4);
                    return ConvertToWiegandFrameFormatTypes(responseString);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return WiegandFrameFormatTypes.INVALID;
                }
            }
            set
            {
                if (value < WiegandFrameFormatTypes.STANDARD_PARITY || value > WiegandFrameFormatTypes.RAW_DATA)
                {
                    throw new ConnectionException("Invalid wiegand 4 frame format specified");
                }
                else
                {
                    m_dataManager.Set(wiegandFrameFormat4, _wiegandFrameFormatNames[(int)value]);
                }
            }
        }

        /// <summary>
        /// Same lookup as the frame format conversion, over the two endian names: "little_endian"
        /// is index 1 and becomes LITTLE_ENDIAN; anything else, null included, gives INVALID.
        /// </summary>
        public static WiegandFrameEndianTypes ConvertToWiegandFrameEndianTypes (string value)
        {
            for (int i = 0; i < _wiegandFrameEndianNames.Length; i++)
            {
                if (value == _wiegandFrameEndianNames[i])
                {
                    return (WiegandFrameEndianTypes)i;
                }
            }
            return WiegandFrameEndianTypes.INVALID;
        }

        public WiegandFrameEndianTypes WiegandFrameEndianType1
        {
            get
            {
                try
                {
                    string responseString = m_dataManager.Get(wiegandFrameEndianType1);
                    // A response that is neither endian name maps to INVALID without setting
                    // m_lastErrorMessage; only an exception from Get records a message.
                    return ConvertToWiegandFrameEndianTypes(responseString);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return WiegandFrameEndianTypes.INVALID;
                }
            }
            set
            {
                // Allows only 0 and 1, so INVALID (2) or any other cast integer throws before the
                // index into the two-entry name table is used.
                if (value < WiegandFrameEndianTypes.BIG_ENDIAN || value > WiegandFrameEndianTypes.LITTLE_ENDIAN)
                {
                    throw new ConnectionException("Invalid wiegand 1 frame endian type specified");
                }
                else
                {
                    m_dataManager.Set(wiegandFrameEndianType1, _wiegandFrameEndianNames[(int)value]);
                }
            }
        }
        /// <summary>
        /// Interface-2 copy of the endian property, with the same conversion and bounds check.
        /// </summary>
        public WiegandFrameEndianTypes WiegandFrameEndianType2
        {
            get
            {
                try
                {
                    string responseString = m_dataManager.Get(wiegandFrameEndianType2);
                    return ConvertToWiegandFrameEndianTypes(responseString);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return WiegandFrameEndianTypes.INVALID;
                }
            }
            set
            {
                if (value < WiegandFrameEndianTypes.BIG_ENDIAN || value > WiegandFrameEndianTypes.LITTLE_ENDIAN)
                {
                    throw new ConnectionException("Invalid wiegand 2 frame endian type specified");
                }
                else
                {
                    m_dataManager.Set(wiegandFrameEndianType2, _wiegandFrameEndianNames[(int)value]);
                }
            }
        }
        /// <summary>
        /// Interface-3 copy of the endian property, bound to wiegandFrameEndianType3.
        /// </summary>
        public WiegandFrameEndianTypes WiegandFrameEndianType3
        {
            get
            {
                try
                {
                    string responseString = m_dataManager.Get(wiegandFrameEndianType3);
                    return ConvertToWiegandFrameEndianTypes(responseString);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return WiegandFrameEndianTypes.INVALID;
                }
            }
            set
            {
                if (value < WiegandFrameEndianTypes.BIG_ENDIAN || value > WiegandFrameEndianTypes.LITTLE_ENDIAN)
                {
                    throw new ConnectionException("Invalid wiegand 3 frame endian type specified");
                }
                else
                {
                    m_dataManager.Set(wiegandFrameEndianType3, _wiegandFrameEndianNames[(int)value]);
                }
            }
        }
        /// <summary>
        /// Interface-4 copy of the endian property, bound to wiegandFrameEndianType4.
        /// </summary>
        public WiegandFrameEndianTypes WiegandFrameEndianType4
        {
            get
            {
                try
                {
                    string responseString = m_dataManager.Get(wiegandFrameEndianType4);
                    return ConvertToWiegandFrameEndianTypes(responseString);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return WiegandFrameEndianTypes.INVALID;
                }
            }
            set
            {
                if (value < WiegandFrameEndianTypes.BIG_ENDIAN || value > WiegandFrameEndianTypes.LITTLE_ENDIAN)
                {
                    throw new ConnectionException("Invalid wiegand 4 frame endian type specified");
                }
                else
                {
                    m_dataManager.Set(wiegandFrameEndianType4, _wiegandFrameEndianNames[(int)value]);
                }
            }
        }

        /// <summary>
        /// Runs the reset command with no arguments and returns true unless Exec throws, in which
        /// case it stores the message and returns false.
        /// </summary>
        public bool WiegandReset()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                m_dataManager.Exec(wiegandReset, objParameters);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        // format: wiegandInterface should be 1, 2, 3, or 4
        public string GetWiegandVariable(string wiegandInterface, string variable)
        {
            // Builds the full key: a null interface gives an interface-wide name such as
            // "com.wiegand.enable", and any other text goes between prefix and suffix as given, so
            // "3" with "physical.tpw" gives "com.wiegand.3.physical.tpw". Nothing here compares
            // the interface against 1 to 4.
            string fullVar;

            if (wiegandInterface == null)
                fullVar = String.Format("com.wiegand.{0}", variable);
            else
                fullVar = String.Format("com.wiegand.{0}.{1}", wiegandInterface, variable);

            // Read failures are turned into null plus m_lastErrorMessage, matching the string
            // property getters elsewhere in the class.
            try
            {
                return m_dataManager.Get(fullVar);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        public void SetWiegandVariable(string wiegandInterface, string variable, string value)
        {
            // Must build keys exactly as GetWiegandVariable does, or a value written here would be
            // read back from a different key.
            string fullVar;

            if (wiegandInterface == null)
                fullVar = String.Format("com.wiegand.{0}", variable);
            else
                fullVar = String.Format("com.wiegand.{0}.{1}", wiegandInterface, variable);

            // No catch here, so a failure in Set reaches the property setter and then its caller.
            m_dataManager.Set(fullVar, value);
        }

        /// <summary>
        /// Copies a local table file to the reader and then runs the import command against that
        /// copy. Returns true only if both steps finish without an exception; a failure in either
        /// step is logged, stored in m_lastErrorMessage and turned into false.
        /// </summary>
        public bool WiegandImportTable(string file)
        {
            try
            {
                // Logged before the transfer, so a log showing this entry without the "file
                // imported" entry means the transfer or the command failed.
                Logger.LogMessage("RAPID", "ComManager:WiegandImportTable("+file+") - importing file");
                // The transfer has to come first, because the import command names the copied
                // file. If it throws, Exec is never called.
                m_dataManager.TransferFileToReader(file);

                // form the actual command with the filename 
                // (the filename is assumed to be in the /tmp/ directory when it gets
                //  scripted to the reader)
                string filename = System.IO.Path.GetFileName(file);
                // Path.GetFileName keeps only the last segment, so "data/tables/w.csv" becomes
                // "w.csv" and the command receives "/tmp/w.csv". The local directory is dropped
                // because the command refers to the copy on the reader.
                NameValueCollection objParameters = new NameValueCollection();
                objParameters["file"] = "/tmp/" + filename;
                                    
                // The Hashtable Exec returns is not examined; success is judged only by the
                // absence of an exception.
                m_dataManager.Exec(wiegandImportTable, objParameters);

                 Logger.LogMessage("RAPID", "ComManager:WiegandImportTable("+file+") - file imported");
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                // The exception text goes both into m_lastErrorMessage and into the log, together
                // with the local file path.
                Logger.LogMessage("RAPID", "ComManager:WiegandImportTable("+file+") - Caught exception importing file exc = " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the export command with no arguments and reports only whether it threw. Any
        /// Hashtable Exec returns is discarded, and no file is copied back to the local side here.
        /// </summary>
        public bool WiegandExportTable()
        {
            try
            {
                NameValueCollection objParameters = new NameValueCollection();
                m_dataManager.Exec(wiegandExportTable, objParameters);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }


    }
}
