/*
 * Decodes a digit-encoded string and parses compact date strings. Fetches the community, its
 * complexes and its community groups from server XML, and caches them in the application registry
 * through setAppRegistry, seeding default pass sizes as it goes. The selected multi-community
 * lives in values under the "Server" key, and each getter falls back to the logged-in fields when
 * nothing is stored. Other helpers read permissions, colors, phone numbers and delivery
 * instructions from the registry, settings or offline XML. They also load visitor parking passes,
 * prompt for a pass through a form and post it back to the server.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Microsoft.Win32;
using System.ComponentModel;
using Telerik.WinControls.UI;
using Telerik.WinControls.Keyboard;

namespace Belsatix.Classes
{
	public static partial class ALVEVIO_Global
	{
		#region "Encryption" 
		/// <summary>
		/// Reverses a digit encoding. The trimmed input holds five single digits spread among four
		/// equal chunks; the chunks are put back in order, and each 4-digit group becomes one
		/// character. With useToken, the decoded text must also carry a timestamp close to the
		/// current time, or the result is empty.
		/// </summary>
		public static string deencryptString(string stringToDeencrypt, bool useToken = false) 
		{	
			int i = 0;
			string deencryptedString = "";
			string s = "";
			string s1 = "";
			string s2 = "";
			string s3 = "";
			string s5 = "";
			int strLenth = 0;
			int strOffset=0;
			string strIs="";
			string strA = "";
			string strAplus = "";
			string strCplus = "";
			string strApplus = "";
			string strBplus = "";
			string strClus = "";
			string strD = "";

			string strXMLhourMinMax = "";
			string strXMLminMax = "";
			string strXMLyearMin = "";
			string strXMLhourMin = "";
			string strXMLminMin = "";

			string t1 = "";
			string t2 = "";
			string t3 = "";

			string ts  = "";
			string ts1 = "";
			string ts2 = "";

			string tts  = "";
			string tts1 = "";
			string tts2 = "";

			DateTime dt;

			// The chunk length comes from the length before trimming. Example: a 21-character
			// input gives (21 - 5) / 4 = 4, one 4-digit group per chunk. A null input throws here
			// at .Length.
			strLenth = (stringToDeencrypt.Length - 5)/4;
			deencryptedString = "";
			stringToDeencrypt = stringToDeencrypt.Trim();

			if(stringToDeencrypt == "") 
			{
				return "";
			}

			//remove last char
			strD = stringToDeencrypt.Substring(stringToDeencrypt.Length - 1);
			stringToDeencrypt = stringToDeencrypt.Substring(0, stringToDeencrypt.Length - 1);
			
			//get third char
            strA = stringToDeencrypt.Substring(0, 1);
			stringToDeencrypt = stringToDeencrypt.Substring(1, stringToDeencrypt.Length - 1);

			//separate the string intro smallers chunks
			s1 = stringToDeencrypt.Substring(0, strLenth);
			stringToDeencrypt = stringToDeencrypt.Substring(strLenth);

			//get first char
            strAplus = stringToDeencrypt.Substring(0, 1);
			stringToDeencrypt = stringToDeencrypt.Substring(1, stringToDeencrypt.Length - 1);

			s2 = stringToDeencrypt.Substring(0, strLenth);
			stringToDeencrypt = stringToDeencrypt.Substring(strLenth);

			//get second char
            strBplus = stringToDeencrypt.Substring(0, 1);
			stringToDeencrypt = stringToDeencrypt.Substring(1, stringToDeencrypt.Length - 1);

			s = stringToDeencrypt.Substring(0, strLenth);
			stringToDeencrypt = stringToDeencrypt.Substring(strLenth);

			//get fourth char
            strCplus = stringToDeencrypt.Substring(0, 1);
			stringToDeencrypt = stringToDeencrypt.Substring(1, stringToDeencrypt.Length - 1);

			s3 = stringToDeencrypt.Substring(0, strLenth);
			stringToDeencrypt = stringToDeencrypt.Substring(strLenth);

			// The chunks are rejoined as s, s3, s2, s1. The input layout, front to back, is strA,
			// s1, strAplus, s2, strBplus, s, strCplus, s3, strD, and each Substring above throws
			// ArgumentOutOfRangeException when the input is shorter than that.
			stringToDeencrypt = s + s3 +  s2 + s1;		

			//get the offset for this particular string
			strOffset = int.Parse(strAplus + strBplus + strA + strCplus) / 10;
			// The offset is the four separated digits read in the order strAplus, strBplus, strA,
			// strCplus, divided by 10 with truncation. Each group's value, also divided by 10,
			// minus the offset is a character code. Example: digits 0, 0, 5, 0 give 50 / 10 = 5,
			// and the group "0700" gives 700 / 10 - 5 = 65, 'A'. A non-digit throws
			// FormatException.
			for(i=0; i <= stringToDeencrypt.Length -1; i +=4) 
			{
                strIs = stringToDeencrypt.Substring(i, 4);
				//convert Chr
				strIs = ((char)(int.Parse(strIs) / 10- strOffset)).ToString();

				deencryptedString += strIs;
			}

			//GET PRAMS INSIDE STRING//
			if(useToken) 
			{
                // The first 14 decoded characters are cut into small pieces and regrouped into two
                // 7-character halves, which are joined and parsed by getDateFromXMLDate; fewer
                // than 14 decoded characters make a Substring throw.
                strXMLhourMinMax = deencryptedString.Substring(0, 7);
                strXMLminMax = deencryptedString.Substring(7);

                strXMLhourMin = strXMLhourMinMax.Substring(0, 3);
                strXMLminMin = strXMLhourMinMax.Substring(3, 2);
                strXMLyearMin = strXMLhourMinMax.Substring(5, 2);

                t3 = strXMLhourMin.Substring(0, 1);
                t1 = strXMLhourMin.Substring(1, 2);

                ts1 = strXMLminMin.Substring(0, 1);
                ts = strXMLminMin.Substring(1, 1);

                ts2 = strXMLyearMin.Substring(0, 1);
                tts = strXMLyearMin.Substring(1, 1);

                t2 = strXMLminMax.Substring(0, 2);
                tts1 = strXMLminMax.Substring(2, 2);
                tts2 = strXMLminMax.Substring(4, 3);

                strApplus = t2.Substring(0, 1);
                strClus = t2.Substring(1, 1);

                strD = tts1.Substring(0, 1);
                strBplus = tts1.Substring(1, 1);

                strA = tts2.Substring(0, 2);
                s5 = tts2.Substring(2, 1);

                strXMLhourMinMax = s5 + strBplus + strClus + tts + ts + t1;
                strXMLminMax = t3 + ts1 + ts2 + strApplus + strD + strA;

                dt = getDateFromXMLDate(strXMLhourMinMax + strXMLminMax, false);

                //VALIDATE STRING BY TIMESTAMP OFFSET//
               
                DateTime dateTime2 = DateTime.Now;
                // A rejected timestamp empties the result rather than throwing.
                if (System.Math.Abs(dt.Subtract(dateTime2).Seconds) > 10)
                {
                    //ERROR VALIDATION
                    deencryptedString = "";
                }
                else
                {
                    // On success, only the text between the first 6 and the last 7 decoded
                    // characters is returned; for example, 20 decoded characters leave 7.
                    deencryptedString = deencryptedString.Substring(6);
                    deencryptedString = deencryptedString.Substring(0, deencryptedString.Length - 7);
                }
			}
			
			return deencryptedString;
		}
					
		#endregion encryption

		/// <summary>
		/// Reads a digit string as year (4 digits), then month, day, hour, minute and second (2
		/// each), stopping at the length given. An 8-character yyyyMMdd string gives midnight of
		/// that day, and a length that matches no branch keeps the defaults set above. Non-digits
		/// throw FormatException, and an impossible month or day throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static DateTime getDateFromXMLDate(string xmlDate, bool dateTo = false)
		{
			string day = "01";
			string month = "01";
			string year = "1900";
			string hour = "00";
			string min = "00";
			string sec = "00";

			DateTime dt = DateTime.Now;
			if( xmlDate.Length == STATUS_FAILED ) 
			{
				year =	xmlDate.Substring(0,4);
				month =	xmlDate.Substring(4,2);
				day =	xmlDate.Substring(6,2);
				hour =	xmlDate.Substring(8,2);
				min =	xmlDate.Substring(10,2);
				sec =	xmlDate.Substring(STATUS_PAST_DUE);
			} 
			else if(xmlDate.Length == STATUS_PAST_DUE ) 
			{
				year =	xmlDate.Substring(0,4);
				month =	xmlDate.Substring(4,2);
				day =	xmlDate.Substring(6,2);
				hour =	xmlDate.Substring(8,2);
				min =	xmlDate.Substring(10,2);
			}
			else if(xmlDate.Length == 8) 
			{				
				year =	xmlDate.Substring(0,4);
				month =	xmlDate.Substring(4,2);
				day =	xmlDate.Substring(6,2);
			}
			
			dt = new DateTime(int.Parse(year), int.Parse(month), int.Parse(day), int.Parse(hour), int.Parse(min), int.Parse(sec));

			return dt;
		}


		#region Community Functions
        /// <summary>
        /// Rebuilds the Community registry tree. Entry 1 is first filled from the logged-in
        /// community, so one entry remains even when the server lists no groups. When
        /// getCommunityGroups lists any groups, the total and entries 1..n are overwritten. Each
        /// entry holds a name, ID, URL and user ID, with its complexes under
        /// Community\&lt;n&gt;\&lt;m&gt;. Pass sizes are seeded for every community seen, and the
        /// current multi-community values are reset at the end.
        /// </summary>
        public static void loadCommunities()
		{
            XmlDocument xmlComm = new XmlDocument();
            XmlNodeList communityNodes;

            XmlDocument xmlComplexes = new XmlDocument();
            XmlNodeList complexNodes;

            string url;
            int commCount, loop2Count;
            long communityID, userID;
            string communityURL, communityName;

            string blank = "";

            setAppRegistry(@"Community", @"Total Communities", ("1"));
            setAppRegistry(@"Community\1", @"Community Name", _communityName);
            setAppRegistry(@"Community\1", @"Community ID", _communityID.ToString());
            setAppRegistry(@"Community\1", @"Community URL", _serverURL);
            setAppRegistry(@"Community\1", @"Community User ID", _userID.ToString());

            url = getServerPathString("system") + "getComplexes.aspx";
            loop2Count = 0;
            // When this request fails, Total Complexes and the complexes of entry 1 are not
            // written.
            if (getXMLFromServer(url, ref xmlComplexes, false, "", ref blank))
            {
                complexNodes = xmlComplexes.SelectNodes("//complexes/complex");
                setAppRegistry(@"Community\1", @"Total Complexes", (complexNodes.Count).ToString());
                foreach (XmlNode xn in complexNodes)
                {
                    loop2Count++;
                    // Complexes are numbered from 1 in document order.
                    setAppRegistry(@"Community\1\" + loop2Count.ToString(), @"complexID", GetAttribute(xn, "complexID", "0"));
                    setAppRegistry(@"Community\1\" + loop2Count.ToString(), @"complex", GetAttribute(xn, "complex", "").Trim());
                }
            }
            xmlComplexes = null;
            complexNodes = null;

            //PARKING BADGE
            if (ALVEVIO_Global.getPassWidth("Parking Badge", _communityID) == 0)
            {
                // A stored size of 0 means unset, so only missing sizes get defaults. Community
                // 48079 gets 8 by 4 for badges and permits, every other community gets 8.5 by 11,
                // and visitor passes get 8 by 4 everywhere. Each value is written both locally and
                // to the server.
                ALVEVIO_Global.setPassWidth("Parking Badge", _communityID == 48079 ? 8 : 8.5, _communityID);
            }
            if (ALVEVIO_Global.getPassHeight("Parking Badge", _communityID) == 0)
            {
                ALVEVIO_Global.setPassHeight("Parking Badge", _communityID == 48079 ? 4 : 11, _communityID);
            }

            //LTP
            if (ALVEVIO_Global.getPassWidth("Long Term Permit", _communityID) == 0)
            {
                ALVEVIO_Global.setPassWidth("Long Term Permit", _communityID == 48079 ? 8 : 8.5, _communityID);
            }
            if (ALVEVIO_Global.getPassHeight("Long Term Permit", _communityID) == 0)
            {
                ALVEVIO_Global.setPassHeight("Long Term Permit", _communityID == 48079 ? 4 : 11, _communityID);
            }

            //VISITOR PASS
            if (ALVEVIO_Global.getPassWidth("Visitor Pass", _communityID) == 0)
            {
                ALVEVIO_Global.setPassWidth("Visitor Pass", 8, _communityID);
            }
            if (ALVEVIO_Global.getPassHeight("Visitor Pass", _communityID) == 0)
            {
                ALVEVIO_Global.setPassHeight("Visitor Pass", 4, _communityID);
            }

            url = getServerPathString("system") + "getCommunityGroups.aspx";
            if (getXMLFromServer(url, ref xmlComm, false, "", ref blank))
            {
                communityNodes = xmlComm.SelectNodes("//getCommunityGroups/community");
                if (communityNodes.Count > 0)
                {
                    commCount = 0;
                    setAppRegistry(@"Community\Multi Communities", ALVEVIO_Global._communityID.ToString(), "1");
                    // The count and the entries written in this loop replace the single entry
                    // written at the top.
                    setAppRegistry(@"Community", @"Total Communities", (communityNodes.Count).ToString());
                    foreach (XmlNode xn in communityNodes)
                    {
                        if(xn.Attributes.GetNamedItem("communityID") != null) 
						{ 
							// A community without a communityID attribute takes the logged-in
							// community's ID.
							communityID = long.Parse(GetAttribute(xn, "communityID", "0"));							
						} 
						else 
						{ 
							communityID = ALVEVIO_Global._communityID; 
						}

                        communityName = GetAttribute(xn, "communityName", "").Trim();
                        communityURL = GetAttribute(xn, "url", "").Trim();
                        commCount++;
                        setAppRegistry(@"Community\" + commCount, @"Community Name", communityName);
                        setAppRegistry(@"Community\" + commCount, @"Community ID", communityID.ToString());
                        setAppRegistry(@"Community\" + commCount, @"Community URL", communityURL);

                        // The current multi-community ID and URL point at this community while its
                        // user ID and complexes are fetched; they are reset after the loop.
                        setCurrentMultiCommunityID(communityID); 
                        setCurrentMultiCommunityURL(communityURL);

                        // The user is looked up by the logged-in username on that community's
                        // server; 0 is stored when the request fails.
                        userID = getUserIDFromCommunity(communityURL, ALVEVIO_Global._username);
                        setAppRegistry(@"Community\" + commCount, @"Community User ID", userID.ToString());

                        if (ALVEVIO_Global.getPassWidth("Parking Badge", communityID) == 0)
                        {
                            ALVEVIO_Global.setPassWidth("Parking Badge", communityID == 48079 ? 8 : 8.5, communityID);
                        }
                        if (ALVEVIO_Global.getPassHeight("Parking Badge", communityID) == 0)
                        {
                            ALVEVIO_Global.setPassHeight("Parking Badge", communityID == 48079 ? 4 : 11, communityID);
                        }
                        if (ALVEVIO_Global.getPassWidth("Long Term Permit", communityID) == 0)
                        {
                            ALVEVIO_Global.setPassWidth("Long Term Permit", communityID == 48079 ? 8 : 8.5, communityID);
                        }
                        if (ALVEVIO_Global.getPassHeight("Long Term Permit", communityID) == 0)
                        {
                            ALVEVIO_Global.setPassHeight("Long Term Permit", communityID == 48079 ? 4 : 11, communityID);
                        }
                        if (ALVEVIO_Global.getPassWidth("Visitor Pass", communityID) == 0)
                        {
                            ALVEVIO_Global.setPassWidth("Visitor Pass", 8, communityID);
                        }
                        if (ALVEVIO_Global.getPassHeight("Visitor Pass", communityID) == 0)
                        {
                            ALVEVIO_Global.setPassHeight("Visitor Pass", 4, communityID);
                        }

                        // The path is appended directly to the community URL, so the URL must end
                        // with a slash.
                        url = communityURL + "system/getComplexes.aspx";
                        loop2Count = 0;
                        xmlComplexes = new XmlDocument();
                        if (getXMLFromServer(url, ref xmlComplexes, false, "", ref blank))
                        {
                            complexNodes = xmlComplexes.SelectNodes("//complexes/complex");
                            setAppRegistry(@"Community\" + commCount, @"Total Complexes", (complexNodes.Count).ToString());
                            foreach (XmlNode xnComplex in complexNodes)
                            {
                                loop2Count++;
                                setAppRegistry(@"Community\" + commCount + "\\" + loop2Count.ToString(), @"complexID", GetAttribute(xnComplex, "complexID", "0"));
                                setAppRegistry(@"Community\" + commCount + "\\" + loop2Count.ToString(), @"complex", GetAttribute(xnComplex, "complex", "").Trim());
                            }
                        }
                        xmlComplexes = null;
                        complexNodes = null;
                    }
                }
                else
                {
                    if (getAppRegistry(@"Community\Multi Communities", ALVEVIO_Global._communityID.ToString(), "") != "")
                    {
                    }
               }
            }
            // Reads back the total just written: a group list with two or more communities sets
            // the flag, and anything else clears it.
            _isMultipleCommunities = int.Parse(getAppRegistry(@"Community", @"Total Communities", "1")) > 1;

            setCurrentMultiCommunityID(0); 
            setCurrentMultiCommunityURL("");
            setCurrentMultiCommunityName("");

			xmlComm = null;
			communityNodes = null;
		}

        /// <summary>
        /// The setting name is built from the pass name; for example, "Parking Badge" gives
        /// "PARKING_BADGE_WIDTH", defaulting to "0". float.Parse uses the current culture, as does
        /// the ToString in setPassWidth.
        /// </summary>
        public static float getPassWidth(string passname, long commID)
        {
            return float.Parse(getWebConfigAppSetting((passname.Replace(" ", "_").Trim() + "_WIDTH").ToUpper(), "0"));
        }

        /// <summary>
        /// The values "1" to "4" under Main Menu\&lt;taskID&gt; hold the add, edit, delete and read
        /// flags; only the exact string "1" grants a permission, and a missing value counts as "0".
        /// </summary>
        public static void getPermissionsByTaskID(long taskID, ref bool permissionToAdd, ref bool permissionToEdit, ref bool permissionToDelete, ref bool permissionToRead)
        {
            string registryKey = "Main Menu\\" + taskID;
            permissionToAdd = (getAppRegistry(registryKey, "1", "0") == "1");
            permissionToEdit = (getAppRegistry(registryKey, "2", "0") == "1");
            permissionToDelete = (getAppRegistry(registryKey, "3", "0") == "1");
            permissionToRead = (getAppRegistry(registryKey, "4", "0") == "1");
        }

        /// <summary>
        /// Finds the task whose Main Menu subkey has a captionID value equal to captionID, treating
        /// the subkey name as the task ID, and then reads its flags through getPermissionsByTaskID.
        /// </summary>
        public static void getPermissionsByCaptionID(long captionID, ref bool permissionToAdd, ref bool permissionToEdit, ref bool permissionToDelete, ref bool permissionToRead)
        {
            long taskID = 0;
            // OpenSubKey returns null when the key does not exist, and the next line then throws
            // NullReferenceException.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\JALDADOR\Belsatix\Main Menu");
            string[] subKeys = key.GetSubKeyNames();
            for (int i = 0; i < subKeys.Length; i++)
            {
                string subKey = subKeys[i];
                RegistryKey subRKey = key.OpenSubKey(subKey);
                if (subRKey != null)
                {
                    string[] subKeyValues = subRKey.GetValueNames();
                    for (int j = 0; j < subKeyValues.Length; j++)
                    {
                        string valueKey = subKeyValues[j];
                        string captionIDKey = Convert.ToString(subRKey.GetValue("captionID"));
                        if (captionIDKey.Equals(captionID.ToString()))
                        {
                            // long.Parse throws FormatException for a matching subkey whose name
                            // is not a number.
                            taskID = long.Parse(subKey);
                            break;
                        }
                        break;
                    }
                }
                if (taskID > 0)
                {
                    break;
                }
            }

            // The outputs are cleared before the lookup, so no match yields all false; a task ID
            // of 0 counts as not found.
            permissionToAdd = false;
            permissionToEdit = false;
            permissionToDelete = false;
            permissionToRead = false;
            if (taskID > 0)
            {
                getPermissionsByTaskID(taskID, ref permissionToAdd, ref permissionToEdit, ref permissionToDelete, ref permissionToRead);
            }
        }

        /// <summary>
        /// Writes the same setting name that getPassWidth reads, to the local web config and then
        /// to the server.
        /// </summary>
        public static void setPassWidth(string passname, double width, long commID)
        {
            string name = (passname.Replace(" ", "_").Trim() + "_WIDTH").ToUpper();
            string value = width.ToString();
            setWebConfigAppSetting(name, value);
            setServerWebConfigValue(name, value);
        }

        public static void loadVisitorParkingPasses()
        {
            string url = "";
            string error = "";
            // The current time is appended as flag, so each call requests a distinct URL. Each
            // loaded flag records whether its own request succeeded.
            url = getServerPathString("/modules/valet") + "getVisitorParkingPass.aspx?forToday=1&flag=" + System.DateTime.Now;
            blnVisitorParkingPassesLoaded = getXMLFromServer(url, ref xmlVisitorsParkingPasses, true, "getVisitorParkingPass.xml", ref error);
            // the spaces the passes take, listed in the parking pass forms
            blnVisitorParkingSpacesLoaded = getXMLFromServer(getServerPathString("modules/valet") + "getParkingSpaces.aspx", ref xmlVisitorParkingSpaces, true, "getParkingSpaces.xml", ref error);
        }

        /// <summary>
        /// Negative IDs stand for guests and are matched on guestID with the absolute value (for
        /// example, -17 matches guestID='17'); positive IDs match visitorID. The passes are loaded
        /// on first use, and a failed load is retried on the next call because the flag stays
        /// false.
        /// </summary>
        public static XmlNode getParkingPassNodeForVisitorID(long visitorID)
        {
            XmlNode xnPass = null;
            if (!blnVisitorParkingPassesLoaded)
            {
                loadVisitorParkingPasses();
            }
            if (visitorID < 0)
            {
                xnPass = xmlVisitorsParkingPasses.SelectSingleNode(@"//getVisitorParkingPass/pass[@guestID='" + Math.Abs(visitorID) + @"']");
            }
            else
            {
                xnPass = xmlVisitorsParkingPasses.SelectSingleNode(@"//getVisitorParkingPass/pass[@visitorID='" + visitorID + @"']");
            }
            return xnPass;
        }

        /// <summary>
        /// Returns the visitor's pass, asking for one through a dialog when the visitor is a guest
        /// or a non-guest has no pass. A guest pass is edited with its stored ID, duration and
        /// parking date, while a new pass starts with ID 0, duration 2 and the current time. The
        /// vehicle, license, duration and parking space come back through the ref parameters.
        /// </summary>
        public static XmlNode getParkingPassForVisitorID(long visitorID, long userID, long unitID, string visitorName, ref string visitorVehicle, ref string visitorVehicleLicense, ref int passDuration, ref long parkingSpaceID, ref string parkingSpace)
		{
            XmlNode xnPass = null;
            long passID = 0;
			long passVisitorID = (visitorID > 0 ? visitorID : 0);
			long guestID = (visitorID < 0 ? Math.Abs(visitorID) : 0);
			bool blnIsGuest = (guestID > 0);
            string passParkingDate = "";
			
			xnPass = getParkingPassNodeForVisitorID(visitorID);
            if (xnPass == null | blnIsGuest)
            {
                Belsatix.Forms.frmVisitorParkingPass frm = new Belsatix.Forms.frmVisitorParkingPass();
                if (blnIsGuest)
                {
                    passID = long.Parse(GetAttribute(xnPass, "passID", "0"));
                    passDuration = int.Parse(GetAttribute(xnPass, "duration", "2"));
                    passParkingDate = GetAttribute(xnPass, "parkingDate", "190001010000");
                }
                else
                {
                    passID = 0;
                    passDuration = 2;
                    passParkingDate = System.DateTime.Now.ToString(ALVEVIO_Global.XML_DATETIME_FORMAT);
                }

                frm.isGuest = blnIsGuest;
                frm.visitorName = visitorName;
                frm.visitorVehicle = visitorVehicle;
                frm.vehicleLicense = visitorVehicleLicense;
                frm.parkingSpaceID = 0;
                frm.passDuration = passDuration;
                frm.blnNeedPass = !blnIsGuest;

                frm.ShowDialog();
                // On cancel nothing is saved, the ref values keep their inputs apart from the
                // passDuration set above, and the node found earlier is returned.
                if (!(frm.blnCancelled))
                {
                    visitorVehicle = frm.visitorVehicle;
                    visitorVehicleLicense = frm.vehicleLicense;
                    parkingSpaceID = frm.parkingSpaceID;
                    // When a space ID is chosen, only the text before " >> " is kept; for example,
                    // "A12 >> Level 2" gives "A12". A chosen space without that separator makes
                    // Substring throw.
                    parkingSpace = (parkingSpaceID == 0) ? frm.parkingSpace : frm.parkingSpace.Substring(0, frm.parkingSpace.IndexOf(" >> ")).Trim();
                    passDuration = frm.passDuration;

                    // Cleared so that a failed save returns null; after a successful save, the
                    // list is reloaded and the pass is found by the ID the server returned.
                    xnPass = null;
                    if (setVisitorParkingPass(ref passID, unitID, userID, passVisitorID, guestID, passParkingDate, passDuration, visitorVehicle, visitorVehicleLicense))
                    {
                        loadVisitorParkingPasses();
                        xnPass = xmlVisitorsParkingPasses.SelectSingleNode(@"//getVisitorParkingPass/pass[@passID='" + passID + @"']");
                    }
                }
                frm.Close();
            }
            else
            {
                // An existing non-guest pass fills the vehicle and license from its child
                // elements; a pass missing either element throws NullReferenceException.
                visitorVehicle = xnPass.SelectSingleNode("vehicle").InnerText.Trim();
                visitorVehicleLicense = xnPass.SelectSingleNode("license").InnerText.Trim();
            }
            return xnPass;
        }

        /// <summary>
        /// Posts the pass with its fields joined as "name|=|value" pairs separated by "|&amp;|",
        /// inserting the values exactly as given. passID takes the server's passID on success and
        /// keeps its input otherwise; the result is whether it ends up positive.
        /// </summary>
        public static bool setVisitorParkingPass(ref long passID, long unitID, long userID, long visitorID, long guestID, string parkingDate, int passDuration, string vehicle, string license)
        {
            XmlNode xnResults = null;
            string error = "";
            string serverModule = "modules/valet";
            string saveFileName = "setVisitorParkingPass.aspx";
            string parms = "fromBO|=|1|&|passID|=|" + passID + "|&|unitID|=|" + unitID + "|&|userID|=|" + userID + @"|&|visitorID|=|" + visitorID + @"|&|guestID|=|" + guestID + @"|&|vehicle|=|" + vehicle + @"|&|license|=|" + license + @"|&|parkingDate|=|" + parkingDate + @"|&|duration|=|" + passDuration;
            if (saveXMLInServer(serverModule, saveFileName, parms, ref xnResults, ref error, true))
            {
                passID = long.Parse(GetAttribute(xnResults, "passID", "0"));
            }
            return passID > 0;
        }

        public static float getPassHeight(string passname, long commID)
        {
            // Uses the same naming as getPassWidth, with the suffix _HEIGHT.
            return float.Parse(getWebConfigAppSetting((passname.Replace(" ", "_").Trim() + "_HEIGHT").ToUpper(), "0"));
        }

        public static void setPassHeight(string passname, double height, long commID)
        {
            string name = (passname.Replace(" ", "_").Trim() + "_HEIGHT").ToUpper();
            string value = height.ToString();
            setWebConfigAppSetting(name, value);
            setServerWebConfigValue(name, value);
        }

        public static string getPrinterByComplex(long projectID, long complexID)
        {
            return getAppRegistry(@"Printers by Complex\" + projectID, complexID.ToString(), "").Trim();
        }

        public static string getPropertyManager(ref long pmID)
        {
            // A non-numeric pmID in the registry throws FormatException.
            pmID = long.Parse(getAppRegistry("Property Manager", "pmID", "0"));
            return getAppRegistry("Property Manager", "Property Manager", "");
        }
        #endregion


        #region MultiCommunity
        /// <summary>
        /// These values under Server hold the selected community. Storing 0 or an empty string
        /// makes the matching getter fall back to the logged-in value, which is how loadCommunities
        /// resets them.
        /// </summary>
        public static void setCurrentMultiCommunityID(long currentID)
        {
            setAppRegistry("Server", "Current MultiCommunity ID", currentID.ToString());
        }

        public static long getCurrentMultiCommunityID()
        {
            long currentID = 0;
            // A stored non-numeric value throws; a missing value or 0 returns _communityID.
            currentID = long.Parse(getAppRegistry("Server", "Current MultiCommunity ID", "0"));
            if (currentID == 0)
            {
                currentID = ALVEVIO_Global._communityID;
            }
            return currentID;
        }

        public static void setCurrentMultiCommunityURL(string currentURL)
        {
            setAppRegistry("Server", "Current MultiCommunity URL", currentURL);
        }

        public static string getCurrentMultiCommunityURL()
        {
            string currentURL = "";
            currentURL = getAppRegistry("Server", "Current MultiCommunity URL", "");
            if (currentURL == "")
            {
                currentURL = ALVEVIO_Global._serverURL;
            }
            return currentURL;
        }

        public static void setCurrentMultiCommunityName(string currentName)
        {
            setAppRegistry("Server", "Current MultiCommunity Name", currentName);
        }

        public static string getCurrentMultiCommunityName()
        {
            string currentName = "";
            currentName = getAppRegistry("Server", "Current MultiCommunity Name", "");
            if (currentName == "")
            {
                currentName = ALVEVIO_Global._communityName;
            }
            return currentName;
        }

        public static void setCurrentMultiCommunityUserID(long userID)
        {
            setAppRegistry("Server", "Current MultiCommunity User ID", userID.ToString());
        }

        public static long getCurrentMultiCommunityUserID()
        {
            long currentUserID = 0;
            // A missing value or 0 returns _userID.
            currentUserID = long.Parse(getAppRegistry("Server", "Current MultiCommunity User ID", "0"));
            if (currentUserID == 0)
            {
                currentUserID = _userID;
            }
            return currentUserID;
        }

        public static void setCurrentMultiComplexName(string currentName)
        {
            setAppRegistry("Server", "Current MultiComplex Name", currentName);
        }

        public static string getCurrentMultiComplexName()
        {
            string currentName = "";
            currentName = getAppRegistry("Server", "Current MultiComplex Name", "");
            if (currentName == "")
            {
                currentName = ALVEVIO_Global._complex;
            }
            return currentName;
        }
        #endregion

        #region "Client User Functions"
        /// <summary>
        /// The userID is placed unquoted into the XPath, so it is compared as a number with the
        /// userID attributes. The email attribute's name comes from NOTIFICATION_TYPE_EMAIL, and a
        /// matched node missing either attribute throws NullReferenceException. Both outputs stay
        /// empty when the request fails or no user matches.
        /// </summary>
        public static void getUserEMailAndMobileByUserID(string userID, ref string userEMail, ref string userMobile)
        {
            userEMail = "";
            userMobile = "";

            string url = ALVEVIO_Global._serverURL + "system/getUsers.aspx?sarcalatraba=ACCESS_KEY_PLACEHOLDER&userID=" + userID;
            XmlDocument xmlUser = new XmlDocument();
            string failedReason = "";
            if (getXMLFromServer(url, ref xmlUser, false, "", ref failedReason))
            {
                XmlNode xnUsers = xmlUser.SelectSingleNode("//*[@userID=" + userID + "]");
                if (xnUsers != null)
                {
                    userEMail = xnUsers.Attributes.GetNamedItem(ALVEVIO_Global.NOTIFICATION_TYPE_EMAIL).InnerText;
                    userMobile = xnUsers.Attributes.GetNamedItem("cellPhone").InnerText;
                }
            }
        }

        /// <summary>
        /// Returns 0 when the request fails.
        /// </summary>
        static private long getUserIDFromCommunity(string communityURL, string userName)
        {
            XmlDocument xmlUser = new XmlDocument();
            XmlNode xnUser;
            string urlServer;
            string failedReason = "";

            urlServer = communityURL + "system/getUserID.aspx?userName=" + userName;
            if(getXMLFromServer(urlServer, ref xmlUser, false, "", ref failedReason)) 
            {
                xnUser = xmlUser.SelectSingleNode(@"//getUserID");
                return long.Parse(ALVEVIO_Global.GetAttribute(xnUser, "userID", "0"));
            }

            return 0;
        }
        #endregion //Client User Functions

        public static void setColorInSysSettings(string colorEntry, Color newColor)
        {
            // hexConverter already prefixes '#', so the value is stored as "#RRGGBB".
            string hexValue = hexConverter(newColor);
            if (hexValue.IndexOf("#") == -1)
            {
                hexValue = "#" + hexValue;
            }
            setSysSetting(colorEntry, hexValue);
        }

        /// <summary>
        /// The current color, as "#RRGGBB", is the default when nothing is stored. A stored value
        /// without '#' gets one, so "FF8000" becomes "#FF8000". ColorTranslator.FromHtml throws on
        /// text it cannot read.
        /// </summary>
        private static Color getColorFromSysSettings(string colorEntry, Color baseColor)
        {
            Color newColor;
            string hexValue = hexConverter(baseColor);
            hexValue = getSysSetting(colorEntry, hexValue);
            if (hexValue.IndexOf("#") == -1)
            {
                hexValue = "#" + hexValue;
            }
            newColor = ColorTranslator.FromHtml(hexValue);
            return newColor;
        }

        private static string hexConverter(Color c)
        {
            // Alpha is dropped; for example, R 255, G 128, B 0 gives "#FF8000".
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /// <summary>
        /// Each color keeps its current value when its setting is absent, so the defaults must be
        /// assigned before this runs.
        /// </summary>
        public static void getColorScheme()
        {
            _colorTitleBarBG = getColorFromSysSettings("PORTAL_TITLE_BAR_BG_COLOR", _colorTitleBarBG);
            _colorTitleBarFG = getColorFromSysSettings("PORTAL_TITLE_BAR_FG_COLOR", _colorTitleBarFG);
            _colorButtonNormalBG = getColorFromSysSettings("PORTAL_BUTTON_COLOR", _colorButtonNormalBG);
            _colorButtonNormalFG = getColorFromSysSettings("PORTAL_BUTTON_COLOR_TEXT", _colorButtonNormalFG);
            _colorButtonSelectedBG = getColorFromSysSettings("PORTAL_BUTTON_COLOR_SELECTED", _colorButtonSelectedBG);
            _colorButtonSelectedFG = getColorFromSysSettings("PORTAL_BUTTON_COLOR_SELECTED_TEXT", _colorButtonSelectedFG);
            _colorColumnHeaderBG = getColorFromSysSettings("PORTAL_COLUMN_HEADER_BG_COLOR", _colorColumnHeaderBG);
            _colorColumnHeaderFG = getColorFromSysSettings("PORTAL_COLUMN_HEADER_FG_COLOR", _colorColumnHeaderFG);
            _colorMenuItemSelectedBG = getColorFromSysSettings("PORTAL_SIDE_BAR_MENU_ACTIVE", _colorMenuItemSelectedBG);
            _colorMenuItemSelectedFG = getColorFromSysSettings("PORTAL_SIDE_BAR_MENU_ACTIVE_TEXT", _colorMenuItemSelectedFG);
            _colorDuoToneBackNormal = getColorFromSysSettings("PORTAL_DUO_TONE_BACK_NORMAL", _colorDuoToneBackNormal);
            _colorDuoToneFrontNormal = getColorFromSysSettings("PORTAL_DUO_TONE_FRONT_NORMAL", _colorDuoToneFrontNormal);
            _colorDuoToneBackSelected = getColorFromSysSettings("PORTAL_DUO_TONE_BACK_SELECTED", _colorDuoToneBackSelected);
            _colorDuoToneFrontSelected = getColorFromSysSettings("PORTAL_DUO_TONE_FRONT_SELECTED", _colorDuoToneFrontSelected);
        }

        public static string getCommunityName()
        {
            _communityName = getAppRegistry("Login", "Community Name", "").Trim();
            // A non-numeric stored ID throws FormatException.
            _communityID = long.Parse(getAppRegistry("Login", "Community ID", "0"));
            return _communityName;
        }

        /// <summary>
        /// Does nothing unless _isServerOK. XmlDocument.Load throws when the request fails or the
        /// reply is not XML, and the exception is not caught here. The registry values and the
        /// offline copy are written only when an element with success='1' has a community child.
        /// </summary>
        public static void getCommunityFromServer(bool setDefault)
        {
            if (_isServerOK)
            {
                XmlDocument xmlComm = new XmlDocument();
                xmlComm.Load(getServerPathString("system") + "getCommunity.aspx");

                XmlNode xnCommResult;
                XmlNode xnComm;
                XmlNodeList xnModuleTelephoneList;

                if (xmlComm != null)
                {
                    if (xmlComm.SelectSingleNode(@"//*[@success='1']") != null)

                    {
                        xnCommResult = xmlComm.SelectSingleNode(@"//*[@success='1']");
                        xnComm = xnCommResult.SelectSingleNode("community");
                        if (xnComm != null)
                        {
                            _communityID = long.Parse(ALVEVIO_Global.GetAttribute(xnComm, "communityID", "0"));
                            _communityName = GetAttribute(xnComm, "name", "");

                            setAppRegistry("Login", "Community ID", _communityID.ToString());
                            setAppRegistry("Login", "Community Name", _communityName);

                            // setDefault also records this community as the default; the current
                            // and per-ID entries are always written.
                            if (setDefault)
                            {
                                setAppRegistry(@"Communities\_default", "projectID", _communityID.ToString());
                                setAppRegistry(@"Communities\_default", "community", _communityName);
                            }

                            setAppRegistry(@"Communities\_current", "projectID", _communityID.ToString());

                            setAppRegistry(@"Communities\" + _communityID.ToString(), "projectID", _communityID.ToString());
                            setAppRegistry(@"Communities\" + _communityID.ToString(), "community", _communityName);
                            setAppRegistry(@"Communities\" + _communityID.ToString(), "serverURL", _serverURL);

                            // The offline folder is named by community ID under _mainAppDir, which
                            // must end with a backslash.
                            _offlineDir = _mainAppDir + @"offline\" + _communityID + @"\";
                            checkIfDirExists(_offlineDir);

                            setAppRegistry("Login", "Address", GetAttribute(xnComm, "address", ""));
                            setAppRegistry("Login", "City", GetAttribute(xnComm, "city", ""));
                            setAppRegistry("Login", "State", GetAttribute(xnComm, "state", ""));
                            setAppRegistry("Login", "ZipCode", GetAttribute(xnComm, "zip", ""));
                            setAppRegistry("Login", "Country", GetAttribute(xnComm, "country", ""));
                            setAppRegistry("Login", "CountryPrefix", GetAttribute(xnComm, "countryPrefix", ""));
                            setAppRegistry("Login", "Community Phone", formatPhoneNumber(GetAttribute(xnComm, "phone", "")));
                            setAppRegistry("Login", "Community Fax", GetAttribute(xnComm, "fax", ""));
                            setAppRegistry("Login", "UsesAllowVisitorAccess", GetAttribute(xnComm, "allowVisitorAccess", "0"));

                            //DEPARTMENTAL
                            xnModuleTelephoneList = xnComm.ParentNode.SelectNodes("//community/communityTelephones/module");
                            // The XPath above starts with //, so it searches the whole document
                            // from its root. Each module's phone is stored under
                            // Departments\<moduleID>.
                            foreach (XmlNode xnModuleTelephone in xnModuleTelephoneList)
                            {
                                setAppRegistry(@"Departments\" + GetAttribute(xnModuleTelephone, "moduleID", "0"), "phone", formatPhoneNumber(GetAttribute(xnModuleTelephone, "phone", "")));
                                setAppRegistry(@"Departments\" + GetAttribute(xnModuleTelephone, "moduleID", "0"), "moduleID", GetAttribute(xnModuleTelephone, "moduleID", "0"));
                            }
                            // The whole reply is saved as community.xml in the offline folder
                            // created above.
                            xmlComm.Save(_offlineDir + "community.xml");
                        }
                    }
                }
                xmlComm = null;
                xnCommResult = null;
                xnComm = null;
                xnModuleTelephoneList = null;
            }
        }

        /// <summary>
        /// Centers form within the parent's width and height, or within the primary screen when
        /// parent is null. Example: a parent of 800 by 600 and a form of 400 by 300 give (200,
        /// 150). A negative top is shifted by the Top of the parent's own parent, when there is
        /// one.
        /// </summary>
        public static void centerMe(Form parent, Form form)
        {
            int parentWidth = Screen.PrimaryScreen.Bounds.Width;
            int parentHeight = Screen.PrimaryScreen.Bounds.Height;

            if (parent != null)
            {
                parentWidth = parent.Width;
                parentHeight = parent.Bounds.Height;
                int newTop = parentHeight / 2 - form.Height / 2;
                form.Location = new Point(parentWidth / 2 - form.Width / 2, newTop < 0 ? newTop + (parent.Parent != null ? parent.Parent.Top : 0) : newTop);
            }
            else
            {
                form.Location = new Point(parentWidth / 2 - form.Width / 2, parentHeight / 2 - form.Height / 2);
            }
        }

        /// <summary>
        /// Creates every missing folder below the path's first segment. Example: "C:\App\offline\5"
        /// is normalised to "C:\App\offline\5\", and the prefix up to the first backslash at index
        /// 4 or later, "C:\App\", is skipped. Then "C:\App\offline" and "C:\App\offline\5" are
        /// created if absent. Returns false only for an empty path.
        /// </summary>
        public static bool checkIfDirExists(string thisDir)
        {	
			if(thisDir.Length == 0) 
			{
                return false;
			}

			thisDir = thisDir.Replace("/","\\");
		
			if(thisDir.Substring(thisDir.Length - 1,1) != "\\" ) 
			{
				thisDir += "\\";
			}
		
			string tmpDir;
			int tmpPos;
			string partDir = thisDir.Substring(0, thisDir.IndexOf("\\", 4) + 1);

			tmpPos = thisDir.IndexOf("\\", partDir.Length);
			while(tmpPos > -1) 
			{
				if(tmpPos > -1) 
				{
					tmpDir = thisDir.Substring(0, tmpPos);
					if(!Directory.Exists(tmpDir)) 
					{
						Directory.CreateDirectory(tmpDir);
					}
					
					DirectoryInfo di = new DirectoryInfo(tmpDir);
					di.Attributes |= FileAttributes.Normal;
					
				}
				tmpPos = thisDir.IndexOf("\\", tmpPos + 1);
			}	
			return true;
		}

        /// <summary>
        /// Falls back to the community name when there is at most one complex or no name is stored
        /// for the complex.
        /// </summary>
        public static string getComplexName(long complexID)
        {
            int complexes = 1;
            string str = _communityName;
            if(isCommunityMultiComplex(ref complexes)) 
			{
				str = getAppRegistry(@"Complexes\" + complexID, "complex", _communityName).Trim();
			}
            return str;
        }

        public static bool isCommunityMultiComplex(ref int complexes)
        {
            // A missing count reads as 1, so only a stored count above 1 marks the community as
            // multi-complex.
            complexes = int.Parse(getAppRegistry("Complexes", "complexes", "1"));
            return (complexes > 1);
        }

        public static bool IsEPadInstalled()
        {
            string escorePath = "";
            // A 64-bit process, or a 32-bit one with PROCESSOR_ARCHITEW6432 set (a 32-bit process
            // on 64-bit Windows), looks under ProgramFiles(x86); otherwise the lookup is under
            // ProgramFiles. The result is whether that specific DLL exists there.
            if ((8 == IntPtr.Size) || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
            {
                escorePath = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }
            else
            {
                escorePath = Environment.GetEnvironmentVariable("ProgramFiles");
            }
            if (File.Exists(escorePath + "\\IntegriSign Desktop\\Desktop\\escore.dll"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the offline copy, preferring a fieldID "3" entry for the user over one for the
        /// unit. The value is the first child's text, and the result is empty when the file cannot
        /// be read or nothing matches.
        /// </summary>
        public static string getDeliveryInstructionsForUnitOrUser(long unitID, long userID)
        {
            string deliveryInstructions = "";

            XmlDocument xmlUserConciergeFields = new XmlDocument();
            if (getXMLFromOffline("getUserConciergeFields.xml", ref xmlUserConciergeFields))
            {
                XmlNode xnConcierge = xmlUserConciergeFields.SelectSingleNode(@"//getUserConciergeFields/userConciergeField[@fieldID=""3"" and @userID=""" + userID + @"""]");
                if (xnConcierge != null)
                {
                    deliveryInstructions = xnConcierge.FirstChild.InnerText;
                }
                else
                {
                    xnConcierge = xmlUserConciergeFields.SelectSingleNode(@"//getUserConciergeFields/userConciergeField[@fieldID=""3"" and @unitID=""" + unitID + @"""]");
                    if (xnConcierge != null)
                    {
                        deliveryInstructions = xnConcierge.FirstChild.InnerText;
                    }
                }
            }
            return deliveryInstructions;
        }

        public static string getDepartmentalEMailSender(long department, ref string senderName, ref string description)
        {
            // Returns the sender's address from eMail Senders\<department>, with the name and
            // description passed back through the ref parameters, all trimmed.
            senderName = getAppRegistry(@"eMail Senders\" + department, "Name", "").Trim();
            description = getAppRegistry(@"eMail Senders\" + department, "Description", "").Trim();
            return getAppRegistry(@"eMail Senders\" + department, "eMail", "").Trim();
        }

        /// <summary>
        /// With complexID 0, the comma-separated Complexes IDs are tried in order and the first
        /// non-empty phone wins; for example, "4,7" checks Complexes\4 and then Complexes\7.
        /// Otherwise only the given complex is read. The result goes through formatPhoneNumber even
        /// when it is empty.
        /// </summary>
        public static string getDepartmentPhone(long complexID, long moduleID)
        {
            string phone = "";
            string temp = "";
            string[] complexIDs;
            string complexPhone = "";
            if (complexID == 0)
            {
                temp = getAppRegistry("Complexes", "IDs", "");
                complexIDs = temp.Split(",".ToCharArray());
                for (int i = 0; i <= complexIDs.GetUpperBound(0); i++)
                {
                    phone = getAppRegistry(@"Complexes\" + complexIDs[i] + "\\Phone Numbers", moduleID.ToString(), "");
                    if (phone != "")
                    {
                        break;
                    }
                }
            }
            else
            {
                phone = getAppRegistry(@"Complexes\" + complexID + @"\Phone Numbers", moduleID.ToString(), "");
            }
            complexPhone = formatPhoneNumber(phone.Trim());
            return complexPhone;
        }

        public static bool useComplexAddress(long complexID)
        {
            // Only the exact value "1" counts as true; a missing value reads as "0".
            return (getAppRegistry(@"Complexes\" + complexID, "useComplexAddress", "0") == "1");
        }

        public static bool usesVisitorParkingPasses()
        {
            // Passes are enabled only when the global setting is exactly "1"; a missing setting
            // reads as "0".
            return getGlobalSetting("VISITOR_PARKING_PASS_ENABLED", "0") == "1";
        }
    }
}
