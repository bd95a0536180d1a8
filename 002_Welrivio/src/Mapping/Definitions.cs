namespace Welrivio.Mapping
{
	/// <summary>
	/// This class encapsulates valid constant arguments to methods in
	/// <c>Configuration</c> class. It provides a convenient way to use values
	/// of arguments without the need to load the data at reader level.
	/// </summary>
	public class Definitions
	{
		/// <summary>
		/// Constants used for <c>Configuration.AntennaParams.State</c>
		/// </summary>
		public static class AntennaStates
		{
			/// <summary>AntennaNormal represents value of  ANTENNA_NORMAL</summary>
			public static string AntennaNormal = "ANTENNA_NORMAL";

			/// <summary>AntennaAbnormal represents value of ANTENNA_ABNORMAL</summary>
			public static string AntennaAbnormal = "ANTENNA_ABNORMAL";
		}


		/// <summary>
		/// Constants used for <c>ChannelState</c> argument
		/// </summary>
		public static class ChannelStates
		{
			/// <summary>Disabled represents value of DISABLED</summary>
			public static string Disabled = "DISABLED";

			/// <summary>Idle represents value of IDLE</summary>
			public static string Idle = "IDLE";

			/// <summary>Listen represents value of LISTEN</summary>
			public static string Listen = "LISTEN";

			/// <summary>Talk represents value of TALK</summary>
			public static string Talk = "TALK";
		}


		/// <summary>
		/// Constants used for freq span in spectrum analyzer.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ModemDefinitions.FreqSpan Class instead.")]
		public static class FreqSpan
		{
			/// <summary>
			/// Represents freq span value of 640k
			/// </summary>
			public static string F_640k = "640k";

			/// <summary>
			/// Represents freq span value of 1.28m
			/// </summary>
			public static string F_1_28m = "1.28m";

			/// <summary>
			/// Represents freq span value of 2.56m
			/// </summary>
			public static string F_2_56m = "2.56m";

			/// <summary>
			/// Represents freq span value of 3.2m
			/// </summary>
			public static string F_3_2m = "3.2m";

			/// <summary>
			/// Represents freq span value of 5.12m
			/// </summary>
			public static string F_5_12m = "5.12m";

			/// <summary>
			/// Represents freq span value of 6.4m
			/// </summary>
			public static string F_6_4m = "6.4m";
		}


		/// <summary>
		/// Constants used for <c>Configuration.SystemParams.InstallType</c>
		/// </summary>
		public static class InstallTypes
		{
			/// <summary>ConveyorBelt represents value of CONVEYOR_BELT</summary>
			public static string ConveyorBelt = "CONVEYOR_BELT";

			/// <summary>LabelApplicator represents value of LABEL_APPLICATOR</summary>
			public static string LabelApplicator = "LABEL_APPLICATOR";

			/// <summary>PointOfSale represents value of POINT_OF_SALE</summary>
			public static string PointOfSale = "POINT_OF_SALE";

			/// <summary>Portal represents value of PORTAL</summary>
			public static string Portal = "PORTAL";

			/// <summary>ShelfReader represents value of SHELF_READER</summary>
			public static string ShelfReader = "SHELF_READER";

			/// <summary>Vehicle represents value of VEHICLE</summary>
			public static string Vehicle = "VEHICLE";
		}


		/// <summary>
		/// Constants used for 'iq_select' parameter in "Configuration.PhysicalParams.IqSelect"
		/// </summary>
		public static class IqSelect
		{
			/// <summary>
			/// Represents "Ionly" iq select.
			/// </summary>
			public static string Ionly = "ionly";

			/// <summary>
			/// Represents "Qonly" iq select.
			/// </summary>
			public static string Qonly = "qonly";

			/// <summary>
			/// Represents "Both" iq select.
			/// </summary>
			public static string Both = "both";
		}


		/// <summary>
		/// Constants used for the argument "region" countries like "Hongkong", "Korea", "China","Europe","USA"
		/// </summary>
		public static class Regions
		{
			/// <summary>Australia represents value of 'australia'</summary>
			public static string Australia = "australia";

			/// <summary>Barbados represents value of 'barbados'</summary>
			public static string Barbados = "barbados";

			/// <summary>Brazil represents value of 'brazil'</summary>
			public static string Brazil = "brazil";

			/// <summary>China represents value of 'china'</summary>
			public static string China = "china";

			/// <summary>Colombia represents value of 'colombia'</summary>
			public static string Colombia = "colombia";

			/// <summary>Etsi represents value of 'etsi'</summary>
			public static string Etsi = "etsi";

			/// <summary>Fcc represents value of 'fcc'</summary>
			public static string Fcc = "fcc";

			/// <summary>Hongkong represents value of 'hongkong'</summary>
			public static string Hongkong = "hongkong";

			/// <summary>India represents value of 'india'</summary>
			public static string India = "india";

			/// <summary>Israel represents value of 'israel'</summary>
			public static string Israel = "israel";

			/// <summary>Japan represents value of 'japan'</summary>
			public static string Japan = "japan";

			/// <summary>Korea represents value of 'korea'</summary>
			public static string Korea = "korea";

			/// <summary>Malaysia represents value of 'malaysia'</summary>
			public static string Malaysia = "malaysia";

			/// <summary>Newzealand represents value of 'newzealand'</summary>
			public static string Newzealand = "newzealand";

			/// <summary>Peru represents value of 'peru'</summary>
			public static string Peru = "peru";

			/// <summary>Singapore represents value of 'singapore'</summary>
			public static string Singapore = "singapore";

			/// <summary>Southafrica represents value of 'southafrica'</summary>
			public static string Southafrica = "southafrica";

			/// <summary>Taiwan represents value of 'taiwan'</summary>
			public static string Taiwan = "taiwan";

			/// <summary>Thailand represents value of 'thailand'</summary>
			public static string Thailand = "thailand";
		}


		/// <summary>
		/// Constants used for resolution bw in spectrum analyzer.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.ModemDefinitions.ResolutionBw Class instead.")]
		public static class ResolutionBw
		{
			/// <summary>
			/// Represents resolution bw of 5khz.
			/// </summary>
			public static string R_5khz = "5khz";
			
			/// <summary>
			/// Represents resolution bw of 10khz.
			/// </summary>
			public static string R_10khz = "10khz";
		
			/// <summary>
			/// Represents resolution bw of 20khz.
			/// </summary>
			public static string R_20khz = "20khz";

			/// <summary>
			/// Represents resolution bw of 25khz.
			/// </summary>
			public static string R_25khz = "25khz";

			/// <summary>
			/// Represents resolution bw of 50khz.
			/// </summary>
			public static string R_50khz = "50khz";
		}


		/// <summary>
		/// Constants used for the serviceName argument in ControlService method.
		/// </summary>
		public static class ServiceAction
		{
			/// <summary>'list' service action</summary>
			public static string List = "list";

			/// <summary>'start' service action</summary>
			public static string Start = "start";

			/// <summary>'stop' service action</summary>
			public static string Stop = "stop";
		}


		/// <summary>
		/// Constants used for the serviceName argument in ControlService method.
		/// </summary>
		public static class ServiceName
		{
			/// <summary>'c1d' service name</summary>
			public static string C1d = "c1d";

			/// <summary>'console' service name</summary>
			public static string Console = "console";

			/// <summary>'discovery' service name</summary>
			public static string Discovery = "discovery";

			/// <summary>'httpd' service name</summary>
			public static string Httpd = "httpd";

			/// <summary>'ntpd' service name</summary>
			public static string Ntpd = "ntpd";

			/// <summary>'rendezvous' service name</summary>
			public static string Rendezvous = "rendezvous";

			/// <summary>'rfi641d' service name</summary>
			public static string Rfi641d = "rfi641d";

			/// <summary>'snmpd' service name</summary>
			public static string Snmpd = "snmpd";

			/// <summary>'sshd' service name</summary>
			public static string Sshd = "sshd";

			/// <summary>'ssl_cmd_evt' service name</summary>
			public static string SslCmdEvt = "ssl_cmd_evt";

			/// <summary>'wsd' service name</summary>
			public static string Wsd = "wsd";

			/// <summary>'wim' service name</summary>
			public static string Wim = "wim";

		}


		/// <summary>
		/// Constants used for the argument subregion_class CONTAINS
		/// </summary>
		public static class SubRegionClasses
		{
			/// <summary>"NA"</summary>
			public static string Na = "NA";

			/// <summary>"11"</summary>
			public static string S_11 = "11";

			/// <summary>"12"</summary>
			public static string S_12 = "12";

			/// <summary>"13"</summary>
			public static string S_13 = "13";
		}


		/// <summary>
		/// Constants used for the argument subregion CONTAINS: "australia", "australia_dense","barbados",
		/// "barbados_dense","brazil","brazil_dense","brazil_band_1","brazil_band_2",
		/// "brazil_band_1_dense","brazil_band_2_dense","china","china_dense","colombia",
		/// "colombia_dense","en300220","en302208","en302208_no_lbt","en302208_dense","fcc_a","fcc_b",
		/// "fcc_c","fcc_dense","fcc_part90","fcc_part90_dense","hongkong_band_1","hongkong_band_2",
		/// "hongkong_band_1_dense","hongkong_band_2_dense","india","india_dense","israel","israel_dense",
		/// "japan_expand_1","japan_expand_1_shift","japan_expand_2","japan_expand_2_shift","japan_expand_3",
		/// "japan_expand_3_shift","korea_mode_1","korea_mode_3","korea_mode_1_dense","korea_mode_3_dense",
		/// "korea_fhss_dense","malaysia","malaysia_dense","newzealand","newzealand_dense","peru","peru_dense",
		/// "singapore_band_1","singapore_band_2","singapore_band_1_dense","singapore_band_2_dense",
		/// "southafrica_band_1","southafrica_band_2","std_t89_rev_2_0","std_t89_rev_2_0_shift","std_t89_rev_2_0_dense",
		/// "std_t89_rev_2_0_dense_shift","taiwan","taiwan_dense","thailand","thailand_dense"
		/// </summary>
		public static class SubRegions
		{
			/// <summary>"australia"</summary>
			public static string Australia = "australia";

			/// <summary>"australia_dense"</summary>
			public static string AustraliaDense = "australia_dense";

			/// <summary>"australia_4w"</summary>
			public static string Australia4w = "australia_4w";

			/// <summary>"australia_4w_dense"</summary>
			public static string Australia4wDense = "australia_4w_dense";

			/// <summary>"barbados"</summary>
			public static string Barbados = "barbados";

			/// <summary>"barbados_dense"</summary>
			public static string BarbadosDense = "barbados_dense";

			/// <summary>"brazil"</summary>
			public static string Brazil = "brazil";

			/// <summary>"brazil_dense"</summary>
			public static string BrazilDense = "brazil_dense";

			/// <summary>"brazil_band_1"</summary>
			public static string BrazilBand1 = "brazil_band_1";

			/// <summary>"brazil_band_2"</summary>
			public static string BrazilBand2 = "brazil_band_2";

			/// <summary>"brazil_band_1_dense"</summary>
			public static string BrazilBand1Dense = "brazil_band_1_dense";

			/// <summary>"brazil_band_2_dense"</summary>
			public static string BrazilBand2Dense = "brazil_band_2_dense";

			/// <summary>"china"</summary>
			public static string China = "china";

			/// <summary>"china_dense"</summary>
			public static string ChinaDense = "china_dense";

			/// <summary>"colombia"</summary>
			public static string Colombia = "colombia";

			/// <summary>"colombia_dense"</summary>
			public static string ColombiaDense = "colombia_dense";

			/// <summary>"en300220"</summary>
			public static string En300220 = "en300220";

			/// <summary>"en302208"</summary>
			public static string En302208 = "en302208";

			/// <summary>"en302208_no_lbt"</summary>
			public static string En302208NoLbt = "en302208_no_lbt";

			/// <summary>"en302208_dense"</summary>
			public static string En302208Dense = "en302208_dense";

			/// <summary>"fcc_a"</summary>
			public static string FccA = "fcc_a";

			/// <summary>"fcc_b"</summary>
			public static string FccB = "fcc_b";

			/// <summary>"fcc_c"</summary>
			public static string FccC = "fcc_c";

			/// <summary>"fcc_dense"</summary>
			public static string FccDense = "fcc_dense";

			/// <summary>"fcc_part90"</summary>
			public static string FccPart90 = "fcc_part90";

			/// <summary>"fcc_part90_dense"</summary>
			public static string FccPart90Dense = "fcc_part90_dense";

			/// <summary>"hongkong_band_1"</summary>
			public static string HongkongBand1 = "hongkong_band_1";

			/// <summary>"hongkong_band_2"</summary>
			public static string HongkongBand2 = "hongkong_band_2";

			/// <summary>"hongkong_band_1_dense"</summary>
			public static string HongkongBand1Dense = "hongkong_band_1_dense";

			/// <summary>"hongkong_band_2_dense"</summary>
			public static string HongkongBand2Dense = "hongkong_band_2_dense";

			/// <summary>"india"</summary>
			public static string India = "india";

			/// <summary>"india_dense"</summary>
			public static string IndiaDense = "india_dense";

			/// <summary>"israel"</summary>
			public static string Israel = "israel";

			/// <summary>"israel_dense"</summary>
			public static string IsraelDense = "israel_dense";

			/// <summary>"japan_expand_1"</summary>
			public static string JapanExpand1 = "japan_expand_1";

			/// <summary>"japan_expand_1_shift"</summary>
			public static string JapanExpand1Shift = "japan_expand_1_shift";

			/// <summary>"japan_expand_2"</summary>
			public static string JapanExpand2 = "japan_expand_2";

			/// <summary>"japan_expand_2_shift"</summary>
			public static string JapanExpand2Shift = "japan_expand_2_shift";

			/// <summary>"japan_expand_3"</summary>
			public static string JapanExpand3 = "japan_expand_3";

			/// <summary>"japan_expand_3_shift"</summary>
			public static string JapanExpand3Shift = "japan_expand_3_shift";

			/// <summary>"korea_mode_1"</summary>
			public static string KoreaMode1 = "korea_mode_1";

			/// <summary>"korea_mode_3"</summary>
			public static string KoreaMode3 = "korea_mode_3";

			/// <summary>"korea_mode_1_dense"</summary>
			public static string KoreaMode1Dense = "korea_mode_1_dense";

			/// <summary>"korea_mode_3_dense"</summary>
			public static string KoreaMode3Dense = "korea_mode_3_dense";

			/// <summary>"korea_fhss_dense"</summary>
			public static string KoreaFhssDense = "korea_fhss_dense";

			/// <summary>"malaysia"</summary>
			public static string Malaysia = "malaysia";

			/// <summary>"malaysia_dense"</summary>
			public static string MalaysiaDense = "malaysia_dense";

			/// <summary>"newzealand"</summary>
			public static string Newzealand = "newzealand";

			/// <summary>"newzealand_dense"</summary>
			public static string NewzealandDense = "newzealand_dense";

			/// <summary>"peru"</summary>
			public static string Peru = "peru";

			/// <summary>"peru_dense"</summary>
			public static string PeruDense = "peru_dense";

			/// <summary>"singapore_band_1"</summary>
			public static string SingaporeBand1 = "singapore_band_1";

			/// <summary>"singapore_band_2"</summary>
			public static string SingaporeBand2 = "singapore_band_2";

			/// <summary>"singapore_band_1_dense"</summary>
			public static string SingaporeBand1Dense = "singapore_band_1_dense";

			/// <summary>"singapore_band_2_dense"</summary>
			public static string SingaporeBand2Dense = "singapore_band_2_dense";

			/// <summary>"southafrica_band_1"</summary>
			public static string SouthafricaBand1 = "southafrica_band_1";

			/// <summary>"southafrica_band_2"</summary>
			public static string SouthafricaBand2 = "southafrica_band_2";

			/// <summary>"std_t89_rev_2_0"</summary>
			public static string StdT89Rev20 = "std_t89_rev_2_0";

			/// <summary>"std_t89_rev_2_0_shift"</summary>
			public static string StdT89Rev20Shift = "std_t89_rev_2_0_shift";

			/// <summary>"std_t89_rev_2_0_dense"</summary>
			public static string StdT89Rev20Dense = "std_t89_rev_2_0_dense";

			/// <summary>"std_t89_rev_2_0_dense_shift"</summary>
			public static string StdT89Rev20DenseShift = "std_t89_rev_2_0_dense_shift";

			/// <summary>"taiwan"</summary>
			public static string Taiwan = "taiwan";

			/// <summary>"taiwan_dense"</summary>
			public static string TaiwanDense = "taiwan_dense";

			/// <summary>"thailand"</summary>
			public static string Thailand = "thailand";

			/// <summary>"thailand_dense"</summary>
			public static string ThailandDense = "thailand_dense";
		}


		/// <summary>
		/// Constants used for timezone
		/// </summary>
		public static class TimeZones
		{
			/// <summary>"LOCAL"</summary>
			public static string Local = "LOCAL";

			/// <summary>"GMT"</summary>
			public static string Gmt = "GMT";
		}


		/// <summary>
		/// Constants used for 'AntennaGainUnits' parameter in "Configuration.Antenna.Gain"
		/// </summary>
		public static class AntennaGainUnits
		{
			/// <summary>
			/// Represents the "dBdC" unit.
			/// </summary>
			public static string Dbdc = "dBdC";

			/// <summary>
			/// Represents the "dBiC" unit.
			/// </summary>
			public static string Dbic = "dBiC";
			
			/// <summary>
			/// Represents the "dBd" unit.
			/// </summary>
			public static string Dbd = "dBd";
		
			/// <summary>
			/// Represents the "dBi" unit.
			/// </summary>
			public static string Dbi = "dBi";
		}


		/// <summary>
		/// Constants used for the ConsoleProgram argument in Configuration UpdateConsoleConfig method.
		/// </summary>
		public static class ConsoleProgram
		{
			/// <summary>'CLI' console configuration value</summary>
			public static string Cli = "CLI";

			/// <summary>'NONE' console configuration value</summary>
			public static string None = "NONE";
		}


		/// <summary>
		/// The ideal antenna for each lbt antenna channel
		/// </summary>
		/// Constants used for 'Physical.LbtAntennaChoice.Physical1', LbtAntennaChoice.Physical2, LbtAntennaChoice.Physical3, LbtAntennaChoice.Physical4'
		public static class LbtAntennaChoice
		{
			/// <summary>
			/// represents antenna 1
			/// </summary>
			public static string LbtAntenna1 = "LBT_ANTENNA1";

			/// <summary>
			/// repesents antenna 2
			/// </summary>
			public static string LbtAntenna2 = "LBT_ANTENNA2";
			
			/// <summary>
			/// represents all antennas
			/// </summary>
			public static string LbtAntennaAll = "LBT_ANTENNA_ALL";
		}


		/// <summary>
		/// Constants used for the Level argument in Configuration AddSession and UpdateSession method.
		/// </summary>
		public static class LoginLevel
		{
			/// <summary>'GUEST' login level</summary>
			public static string Guest = "GUEST";

			/// <summary>'ADMIN' login level</summary>
			public static string Admin = "ADMIN";

			/// <summary>'SUPPORT' login level</summary>
			public static string Support = "SUPPORT";

			/// <summary>'UNAUTHENTICATED' login level</summary>
			public static string Unauthenticated = "UNAUTHENTICATED";
		}


		/// <summary>
		/// Constants used for the "method" argument in UpdateIpAcqMethod method
		/// and IpAcqMethod property in network configuration.
		/// </summary>
		public static class NetworkIpAcqMethods
		{
			/// <summary>'DHCP' ip acquisition method</summary>
			public static string Dhcp = "DHCP";

			/// <summary>'STATIC' ip acquisition method</summary>
			public static string Static = "STATIC";

			/// <summary>'DISABLED' ip acquisition method</summary>
			public static string Disabled = "DISABLED";

			/// <summary>'RADV_ONLY' ip acquisition method</summary>
			public static string RadvOnly = "RADV_ONLY";

			/// <summary>'DHCPV6' ip acquisition method</summary>
			public static string Dhcpv6 = "DHCPV6";
		}


		/// <summary>
		/// Constants used for the arguments in the methods of <c>ProtocolIsoc</c> class.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Definitions.ProtocolIsocTestCommands Class instead.")]
		public static class ProtocolIsocTestCommands
		{
			/// <summary>"QUERY"</summary>
			public static string Query = "QUERY";

			/// <summary>"SELECT"</summary>
			public static string Select = "SELECT";

			/// <summary>"SELECT_QUERY"</summary>
			public static string SelectQuery = "SELECT_QUERY";

			/// <summary>"QUERY_ACK"</summary>
			public static string QueryAck = "QUERY_ACK";

			/// <summary>"QUERY_QUERYREP"</summary>
			public static string QueryQueryrep = "QUERY_QUERYREP";

			/// <summary>"SELECT_QUERY_ACK"</summary>
			public static string SelectQueryAck = "SELECT_QUERY_ACK";

			/// <summary>"HEX_XMIT"</summary>
			public static string HexXmit = "HEX_XMIT";

			/// <summary>"QUERY_NAK"</summary>
			public static string QueryNak = "QUERY_NAK";
		}


		/// <summary>
		/// Constants used for the arguments in the methods of <c>ProtocolIsoc</c> class.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Definitions.ProtocolIsocNxpChangeEasCommands Class instead.")]
		public static class ProtocolIsocNxpChangeEasCommands
		{
			/// <summary>"RESET_EAS"</summary>
			public static string ResetEas = "RESET_EAS";

			/// <summary>"SET_EAS"</summary>
			public static string SetEas = "SET_EAS";
		}


		/// <summary>
		/// Constants used for the arguments in the methods of <c>ProtocolIsoc</c> class.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Definitions.ProtocolIsocPhysicalDataLength Class instead.")]
		public static class ProtocolIsocPhysicalDataLength
		{
			/// <summary>"D1_LEN_15"</summary>
			public static string D1Len15 = "D1_LEN_15";

			/// <summary>"D1_LEN_20"</summary>
			public static string D1Len20 = "D1_LEN_20";
		}


		/// <summary>
		/// Constants used for the arguments in the methods of <c>ProtocolIsoc</c> class.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Definitions.ProtocolIsocPhysicalInterrogatorMode Class instead.")]
		public static class ProtocolIsocPhysicalInterrogatorMode
		{
			/// <summary>"SINGLE"</summary>
			public static string Single = "SINGLE";

			/// <summary>"MULTI"</summary>
			public static string Multi = "MULTI";

			/// <summary>"DENSE"</summary>
			public static string Dense = "DENSE";

			/// <summary>"MAINT1"</summary>
			public static string Maint1 = "MAINT1";

			/// <summary>"MAINT2"</summary>
			public static string Maint2 = "MAINT2";
		}


		/// <summary>
		/// Constants used for the arguments in the methods of <c>ProtocolIsoc</c> class.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Definitions.ProtocolIsocPhysicalReturnLinkFreq Class instead.")]
		public static class ProtocolIsocPhysicalReturnLinkFreq
		{
			/// <summary>"LF80"</summary>
			public static string Lf80 = "LF80";

			/// <summary>"LF160"</summary>
			public static string Lf160 = "LF160";

			/// <summary>"LF200"</summary>
			public static string Lf200 = "LF200";

			/// <summary>"LF256"</summary>
			public static string Lf256 = "LF256";

			/// <summary>"LF320"</summary>
			public static string Lf320 = "LF320";

			/// <summary>"LF171"</summary>
			public static string Lf171 = "LF171";

			/// <summary>"LFTEST12_50"</summary>
			public static string Lftest1250 = "LFTEST12_50";

			/// <summary>"LFTEST25_00"</summary>
			public static string Lftest2500 = "LFTEST25_00";

			/// <summary>"LF640"</summary>
			public static string Lf640 = "LF640";

			/// <summary>"LF600"</summary>
			public static string Lf600 = "LF600";
		}


		/// <summary>
		/// Constants used for the arguments in the methods of <c>ProtocolIsoc</c> class.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Definitions.ProtocolIsocPhysicalRtModulation Class instead.")]
		public static class ProtocolIsocPhysicalRtModulation
		{
			/// <summary>"RT_MOD_DSB"</summary>
			public static string RtModDsb = "RT_MOD_DSB";

			/// <summary>"RT_MOD_PR"</summary>
			public static string RtModPr = "RT_MOD_PR";
		}


		/// <summary>
		/// Constants used for the arguments in the methods of <c>ProtocolIsoc</c> class.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Definitions.ProtocolIsocPhysicalTari Class instead.")]
		public static class ProtocolIsocPhysicalTari
		{
			/// <summary>"TARI_06_25"</summary>
			public static string Tari0625 = "TARI_06_25";

			/// <summary>"TARI_12_50"</summary>
			public static string Tari1250 = "TARI_12_50";

			/// <summary>"TARI_25_00"</summary>
			public static string Tari2500 = "TARI_25_00";
		}


		/// <summary>
		/// Constants used for the arguments in the methods of <c>ProtocolIsoc</c> class.
		/// </summary>
		[System.Obsolete("This class is still valid for this version, but may be removed in future releases. Please update source code to use the Welrivio.Mapping.Modem.Definitions.ProtocolIsocPhysicalTrEncoding Class instead.")]
		public static class ProtocolIsocPhysicalTrEncoding
		{
			/// <summary>"TR_ENC_FM0"</summary>
			public static string TrEncFm0 = "TR_ENC_FM0";

			/// <summary>"TR_ENC_MILLER_2"</summary>
			public static string TrEncMiller2 = "TR_ENC_MILLER_2";

			/// <summary>"TR_ENC_MILLER_4"</summary>
			public static string TrEncMiller4 = "TR_ENC_MILLER_4";

			/// <summary>"TR_ENC_MILLER_8"</summary>
			public static string TrEncMiller8 = "TR_ENC_MILLER_8";
		}


		/// <summary>
		/// Constants used for GetReaderLog method.
		/// </summary>
		public static class ReaderLogFiles
		{
			/// <summary>The reader error log</summary>
			public static string ReaderErrorLog = "reader_error_log";

			/// <summary>The previous error log</summary>
			public static string ReaderErrorPrevLog = "reader_error_prev_log";

			/// <summary>The reader update log</summary>
			public static string UpdateLog = "update_log";

			/// <summary>The update rollback log</summary>
			public static string RollbackLog = "rollback_log";

			/// <summary>The reader httpd error log</summary>
			public static string HttpdErrorLog = "httpd_error_log";

			/// <summary>The reader command server log</summary>
			public static string CmdLog = "cmd_log";

			/// <summary>The reader wim most recent log</summary>
			public static string WimLog1 = "wim_log1";

			/// <summary>The wim log2</summary>
			public static string WimLog2 = "wim_log2";

			/// <summary>The wim log3</summary>
			public static string WimLog3 = "wim_log3";

			/// <summary>The wim log4</summary>
			public static string WimLog4 = "wim_log4";

			/// <summary>The wim log5</summary>
			public static string WimLog5 = "wim_log5";

			/// <summary>The wim log6</summary>
			public static string WimLog6 = "wim_log6";

			/// <summary>The wim log7</summary>
			public static string WimLog7 = "wim_log7";

			/// <summary>The wim log8</summary>
			public static string WimLog8 = "wim_log8";

			/// <summary>The wim log9</summary>
			public static string WimLog9 = "wim_log9";

			/// <summary>The wim log10</summary>
			public static string WimLog10 = "wim_log10";
		}


		/// <summary>
		/// Constants used for serial baudrates
		/// </summary>
		public static class SerialBaudrates
		{
			/// <summary>"115200"</summary>
			public static string S_115200 = "115200";

			/// <summary>"57600"</summary>
			public static string S_57600 = "57600";

			/// <summary>"38400"</summary>
			public static string S_38400 = "38400";

			/// <summary>"19200"</summary>
			public static string S_19200 = "19200";

			/// <summary>"9600"</summary>
			public static string S_9600 = "9600";

			/// <summary>"4800"</summary>
			public static string S_4800 = "4800";

			/// <summary>"2400"</summary>
			public static string S_2400 = "2400";

			/// <summary>"1200"</summary>
			public static string S_1200 = "1200";
		}


		/// <summary>
		/// Constants used for serial databits
		/// </summary>
		public static class SerialDatabits
		{
			/// <summary>"7"</summary>
			public static string S_7 = "7";

			/// <summary>"8"</summary>
			public static string S_8 = "8";
		}


		/// <summary>
		/// Constants used for serial parity
		/// </summary>
		public static class SerialParity
		{
			/// <summary>"NONE"</summary>
			public static string None = "NONE";

			/// <summary>"EVEN"</summary>
			public static string Even = "EVEN";

			/// <summary>"ODD"</summary>
			public static string Odd = "ODD";
		}


		/// <summary>
		/// Constants used for serial stopbits
		/// </summary>
		public static class SerialStopbits
		{
			/// <summary>"1"</summary>
			public static string S_1 = "1";

			/// <summary>"2"</summary>
			public static string S_2 = "2";
		}


		/// <summary>
		/// Constants used for the field of the tag arrival event
		/// </summary>
		// Constants used for 'Event.Tag.Arrival.Fields'
		public static class TagArrivalFields
		{
			/// <summary>"antenna"</summary>
			public static string Antenna = "antenna";

			/// <summary>"audit_record"</summary>
			public static string AuditRecord = "audit_record";

			/// <summary>"freq"</summary>
			public static string Freq = "freq";

			/// <summary>"packet_counter"</summary>
			public static string PacketCounter = "packet_counter";
			
			/// <summary>"pw_authentic"</summary>
			public static string PwAuthentic = "pw_authentic";
		
			/// <summary>"rssi"</summary>
			public static string Rssi = "rssi";

			/// <summary>"tag_id"</summary>
			public static string TagId = "tag_id";

			/// <summary>"tid"</summary>
			public static string Tid = "tid";

			/// <summary>"tid_authentic"</summary>
			public static string TidAuthentic = "tid_authentic";

			/// <summary>"time"</summary>
			public static string Time = "time";

			/// <summary>"type"</summary>
			public static string Type = "type";

			/// <summary>"user_data"</summary>
			public static string UserData = "user_data";

			/// <summary>"user_data_offset"</summary>
			public static string UserDataOffset = "user_data_offset";
		}


		/// <summary>
		/// Constants used for the field of the tag depart event
		/// </summary>
		// Constants used for 'Event.Tag.Depart.fields'
		public static class TagDepartFields
		{
			/// <summary>"antenna"</summary>
			public static string Antenna = "antenna";

			/// <summary>"audit_record"</summary>
			public static string AuditRecord = "audit_record";

			/// <summary>"packet_counter"</summary>
			public static string PacketCounter = "packet_counter";
		
			/// <summary>"repeat"</summary>
			public static string Repeat = "repeat";

			/// <summary>"tag_id"</summary>
			public static string TagId = "tag_id";

			/// <summary>"tid"</summary>
			public static string Tid = "tid";

			/// <summary>"time"</summary>
			public static string Time = "time";

			/// <summary>"type"</summary>
			public static string Type = "type";

			/// <summary>"user_data"</summary>
			public static string UserData = "user_data";

			/// <summary>"user_data_offset"</summary>
			public static string UserDataOffset = "user_data_offset";
		}


		/// <summary>
		/// Constants used for the field of the tag list event
		/// </summary>
		// Constants used for 'Event.TagList.Fields'
		public static class TagListFields
		{
			/// <summary>"acknowledged"</summary>
			public static string Acknowledged = "acknowledged";

			/// <summary>"antenna"</summary>
			public static string Antenna = "antenna";

			/// <summary>"audit_record"</summary>
			public static string AuditRecord = "audit_record";

			/// <summary>"repeat"</summary>
			public static string Repeat = "repeat";

			/// <summary>"tag_id"</summary>
			public static string TagId = "tag_id";

			/// <summary>"tid"</summary>
			public static string Tid = "tid";

			/// <summary>"time"</summary>
			public static string Time = "time";

			/// <summary>"type"</summary>
			public static string Type = "type";

			/// <summary>"user_data"</summary>
			public static string UserData = "user_data";

			/// <summary>"user_data_offset"</summary>
			public static string UserDataOffset = "user_data_offset";
		}


		/// <summary>
		/// Constants used for the field of the tag read command
		/// </summary>
		// Constants used for 'Command.Tag.Read.Fields'
		public static class TagReadFields
		{
			/// <summary>"kill_pwd"</summary>
			public static string KillPwd = "kill_pwd";

			/// <summary>"access_pwd"</summary>
			public static string AccessPwd = "access_pwd";

			/// <summary>"tag_id"</summary>
			public static string TagId = "tag_id";
		
			/// <summary>"tid"</summary>
			public static string Tid = "tid";
		
			/// <summary>"user data"</summary>
			public static string UserData = "user_data";
		}


		/// <summary>
		/// Constants used for the field of the tag report command
		/// </summary>
		// Constants used for 'Command.Tag.Report.Fields'
		public static class TagReportFields
		{
			/// <summary>"antenna"</summary>
			public static string Antenna = "antenna";

			/// <summary>"ending_clock_offset"</summary>
			public static string EndingClockOffset = "ending_clock_offset";
		
			/// <summary>"freq"</summary>
			public static string Freq = "freq";

			/// <summary>"init_clock_offset"</summary>
			public static string InitClockOffset = "init_clock_offset";
		
			/// <summary>"phase"</summary>
			public static string Phase = "phase";

			/// <summary>"quality_metric"</summary>
			public static string QualityMetric = "quality_metric";
		
			/// <summary>"rn16_phase"</summary>
			public static string Rn16Phase = "rn16_phase";
		
			/// <summary>"rssi"</summary>
			public static string Rssi = "rssi";

			/// <summary>"snr"</summary>
			public static string Snr = "snr";
		
			/// <summary>"speed"</summary>
			public static string Speed = "speed";

			/// <summary>"ssd"</summary>
			public static string Ssd = "ssd";
		
			/// <summary>"tag_id"</summary>
			public static string TagId = "tag_id";
		
			/// <summary>"tid"</summary>
			public static string Tid = "tid";

			/// <summary>"time"</summary>
			public static string Time = "time";
		
			/// <summary>"tx_power"</summary>
			public static string TxPower = "tx_power";

			/// <summary>"type"</summary>
			public static string Type = "type";
		
			/// <summary>"user_data"</summary>
			public static string UserData = "user_data";

			/// <summary>"user_data_offset"</summary>
			public static string UserDataOffset = "user_data_offset";
		
			/// <summary>"xpc"</summary>
			public static string Xpc = "xpc";
		}


		/// <summary>
		/// Constants used for the user_memory_lock_type argument in the methods of <c>Tag</c> class.
		/// </summary>
		public static class TagLockTypes
		{
			/// <summary>Unsecured represents value of UNSECURED</summary>
			public static string Unsecured = "UNSECURED";
			
			/// <summary>PermaUnsecured represents value of PERMA_UNSECURED</summary>
			public static string PermaUnsecured = "PERMA_UNSECURED";
			
			/// <summary>Secured represents value of SECURED</summary>
			public static string Secured = "SECURED";
			
			/// <summary>PermaLocked represents value of PERMA_LOCKED</summary>
			public static string PermaLocked = "PERMA_LOCKED";
			
			/// <summary>ReadSecured represents value of READ_SECURED</summary>
			public static string ReadSecured = "READ_SECURED";
		}

    
		/// <summary>
		/// Constants used for booleans
		/// </summary>
		public static class Boolean
		{
			/// <summary>"true"</summary>
			public static string True = "true";

			/// <summary>"false"</summary>
			public static string False = "false";
		}
    
		/// <summary>
		/// Constants used for fields of the cross reference event for tags crossing antennas.
		/// </summary>
		public static class TagAntennaCrossFields
		{
			/// <summary>"tag_id"</summary>
			public static string TagId = "tag_id";

			/// <summary>"type"</summary>
			public static string Type = "type";

			/// <summary>"time"</summary>
			public static string Time = "time";
		
			/// <summary>"antenna"</summary>
			public static string Antenna = "antenna";
		
			/// <summary>"rssi"</summary>
			public static string Rssi = "rssi";

			/// <summary>"freq"</summary>
			public static string Freq = "freq";
		}


		/// <summary>
		/// Constants used for fields of the cross reference event for tags crossing the portal.
		/// </summary>
		public static class TagPortalCrossFields
		{
			/// <summary>"tag_id"</summary>
			public static string TagId = "tag_id";

			/// <summary>"type"</summary>
			public static string Type = "type";

			/// <summary>"time"</summary>
			public static string Time = "time";
		
			/// <summary>"antenna"</summary>
			public static string Antenna = "antenna";
		
			/// <summary>"rssi"</summary>
			public static string Rssi = "rssi";

			/// <summary>"freq"</summary>
			public static string Freq = "freq";
		}
	}
}
