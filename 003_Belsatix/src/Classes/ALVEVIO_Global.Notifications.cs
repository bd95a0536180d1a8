/*
 * Sends resident notifications (package, visitor, provider and visitor sign-in) by e-mail, SMS and
 * voice call, and holds the helpers those channels share. sendNotification builds the subject and
 * sender for the message type, then hands one user at a time to sendUserNotification. That method
 * reads the user's channel switches and addresses from the notification XML, validates them, and
 * calls sendEMailThruForm, sendSMS or sendSMSThruAmazon, and sendVoice. Most transport goes
 * through saveXMLInServer with "name|=|value|&|name|=|value" strings, while the SMS and push
 * gateway calls post through doHTTPPost_Amazon. The pass-code helpers at the end build visitor
 * pass codes from random digits and scrambled dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using static OBRADEX_Controls.ControlsCode;
using System.Net.Http;
using System.Net;

namespace Belsatix.Classes
{
    public static partial class ALVEVIO_Global
    {


        #region  #############################  Notification Functions  #############################  

        /// <summary>
        /// True only when the web.config value TWILIO_USES_VOICE_NOTIFICATION is exactly "1". A
        /// missing key falls back to "0", so voice calls are off unless they are configured.
        /// </summary>
        public static bool usesVoiceNotifications()
        {
            return (getWebConfigAppSetting("TWILIO_USES_VOICE_NOTIFICATION", "0") == "1" ? true : false);
        }

        /// <summary>
        /// Returns true when markAsNotified is set or at least one channel reached someone, so a
        /// caller can get true even though nothing was delivered. notifiedTo is cleared first and
        /// ends up describing only the user who was reached, or stays empty when nobody was.
        /// </summary>
        public static bool sendNotification(long sendingUserID, long sendingUnitID, string messageSubject
                                    , string messageBody, string messageHTMLBody
                                    , long visitorNotification, string toUnitID, long toUserID, string tmpID, string tmpToName
                                    , string toUnit, int messageType, bool showMessage, bool markAsNotified
                                    , bool isInbound, bool sendVoiceMessage, long complexID, bool customEMail
                                    , XmlNodeList unitUsers, string communityName
                                    , ref string notifiedTo)
        {
            string replyEMail = "";
            string replyName = "";
            string replyFontFamily = "";
            string complexName = getComplexName(complexID);
            string emailSubject = "";
            bool anyNotificationSent = false;
            string notificationMessage = "";
            long tmpUserID = 0;
            bool isMultiCommunity = false;

            notifiedTo = "";

            // Loads the user notification preferences before any lookup, because
            // getUserNotifications queries xmlUserNotifications directly.
            loadXMLUserNotificationsData(false);


            // A custom e-mail uses the complex name as the subject prefix, and falls back to the
            // community name when the complex name is empty.
            if (customEMail == true)
            {
                emailSubject = (complexName != "" ? complexName : communityName);
            }
            else
            {
                emailSubject = communityName;
            }

            if (messageType == 1)
            {
                replyEMail = getDepartmentalEMailSender(1, ref replyName, ref replyFontFamily);

                // For inbound packages, a subject containing "reminder" in any letter case is kept
                // as given. Any other subject is replaced by literal 203, for example "Tower A - "
                // plus that literal.
                if (isInbound == true)
                { 
                    emailSubject = emailSubject + " - "
                                    + (messageSubject.ToLower().IndexOf("reminder") > -1 
                                        ? messageSubject
                                        : getLiteral(203));

                }
                else
                {
                    emailSubject = emailSubject + " - " + getLiteral(4018);
                }
            }
            else if (messageType == 2)    //VISITOR NOTIFICATION
            {
                replyEMail = getDepartmentalEMailSender(2, ref replyName, ref replyFontFamily);
                emailSubject = emailSubject + " - " + getLiteral(1487);
            }
            else if (messageType == 3)    //PROVIDER NOTIFICATION
            {
                replyEMail = getDepartmentalEMailSender(11, ref replyName, ref replyFontFamily);

                emailSubject = emailSubject + " - " + getLiteral(1763);
            }
            else if (messageType == 4)    //VISITOR SIGN IN NOTIFICATION
            {
                // Sign-in notifications (type 4) pick no departmental sender, so replyEMail stays
                // empty and sendEMailThruForm receives an empty From.
                emailSubject = emailSubject + " - " + getLiteral(22600);
            }

            // The voice setting is what sendUserNotification receives as its
            // usesVoiceNotifications switch, despite this variable's name.
            isMultiCommunity = usesVoiceNotifications(); 

            if (toUserID > 0)
            {
                anyNotificationSent = sendUserNotification(toUserID, messageType, isMultiCommunity, sendVoiceMessage, tmpToName, replyEMail, replyName, emailSubject, messageBody
                                                            , messageHTMLBody, ref notifiedTo);
            }

            // Fallback for packages only: if the addressed user got nothing, the other users of
            // the unit are tried in list order. The loop skips the original user and stops at the
            // first one reached by any channel, so at most one fallback user is notified.
            if(messageType == 1 && anyNotificationSent == false)
            {
                if (toUserID > 0)
                {
                    if (unitUsers != null)
                    {
                        foreach (XmlNode user in unitUsers)
                        {
                            // A user node without a userID attribute parses as 0, and
                            // sendUserNotification does nothing for 0.
                            tmpUserID = long.Parse(GetAttribute(user, "userID", "0"));

                            if (tmpUserID != toUserID)
                            {   
                                anyNotificationSent = sendUserNotification(tmpUserID, messageType, isMultiCommunity, sendVoiceMessage, tmpToName, replyEMail, replyName, emailSubject, messageBody
                                                                            , messageHTMLBody, ref notifiedTo);

                                if (anyNotificationSent == true)
                                { 
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Only package notifications are marked on the server and produce a confirmation text.
            // Marking happens when forced by markAsNotified even if every channel failed.
            if (markAsNotified == true || anyNotificationSent == true)
            {
                if (messageType == 1)//PACKAGE
                {
                    updatePackNotified(tmpID, 1);
                    notificationMessage = getLiteral(2347).Replace("<RECIPIENT>", tmpToName);
                }
            }

            // The message box can only appear when a confirmation text was built, which in
            // practice means package notifications.
            showMessage = showMessage && notificationMessage != "";

            if (showMessage == true)
            {
                showMessageBox(iconImage.BellIcon, "Notifications", notificationMessage, MessageBoxButtons.OK);
            }

            return (markAsNotified || anyNotificationSent);
        }


        /// <summary>
        /// Posts the package's notified flag to the concierge portal page. It returns
        /// saveXMLInServer's success flag and ignores the returned node and error text.
        /// </summary>
        public static bool updatePackNotified(string packID, int notifiedStatus)
        {
            XmlNode xmlRetNode = null;
            string retErrorMsg = "";

            string submitTo = "interfaces/concierge_portal";
            string submitToPage = "updatePackagesNotified.aspx";
            // For packID "77" and status 1 this builds "packageID|=|77|&|notified|=|1".
            string sendString = "packageID|=|" + packID + "|&|notified|=|" + notifiedStatus.ToString();

            return saveXMLInServer(submitTo, submitToPage, sendString
                            , ref xmlRetNode, ref retErrorMsg, true);
        }

        /// <summary>
        /// Works out which channels are both switched on and have a valid address, then tries every
        /// enabled channel independently, so one user can get e-mail, SMS and a call together.
        /// notifiedTo is rebuilt from scratch and lists only the channels that actually succeeded,
        /// joined by "||". A missing notification node or a userID of 0 sends nothing and returns
        /// false.
        /// </summary>
        private static bool sendUserNotification(long userID, int messageType, bool usesVoiceNotifications, bool sendVoiceMessage
                                                    , string tmpToName, string eMailSender, string eMailSenderName, string eMailSubject, string messageBody
                                                    , string messageHTMLBody, ref string notifiedTo)
        {
            bool sendByVoice = false;
            bool sendEmail = false;
            bool sendBySMS = false;

            XmlNode notifications = null;

            string sendEmailTo = "";
            string validatedEmail = "";
            string validatedPhone = "";
            string retErrorMsg = "";

            string voiceNumber = "";

            bool notificationEmailSent = false;
            bool notificationSmsSent = false;
            bool notificationVoiceSent = false;

            // The labels are lower-cased localized literals combined into phrases such as the
            // "sent SMS by" and "notified via SMS by" prefixes used in notifiedTo.
            string sentLabel = getLiteral(2161).ToLower();
            string byLabel = getLiteral(3944).ToLower() + " ";
            string voiceLabel = getLiteral(4635);
            string notifiedLabel = getLiteral(4564) + " ";

            string sentSMSLabel = sentLabel + " SMS " + byLabel;
            string sentViaSMSLabel = notifiedLabel + "via SMS " + byLabel;
            string sentVoiceLabel = sentLabel + " " + voiceLabel + " " + byLabel;
            string sentViaVoiceLabel = notifiedLabel + "via " + voiceLabel + " " + byLabel;


            notifiedTo = "";

            if (userID > 0)
            {
                // Looks up one node per user and message type. Its attributes hold the on/off
                // switch for each channel and the addresses.
                notifications = getUserNotifications(messageType, userID);
                
                if (notifications != null)
                {
                    if (usesVoiceNotifications == true)
                    {
                        // The voice switch is on for any value other than "0", but it also needs
                        // at least one non-blank voice address.
                        sendByVoice = (GetAttribute(notifications, NOTIFICATION_TYPE_VOICE, "0") == "0" ? false : true);
                        sendByVoice = sendByVoice && (GetAttribute(notifications, "voiceAddress1", "").Trim() != "" 
                                                    || GetAttribute(notifications, "voiceAddress2", "").Trim() != "");   
                    }
                    
                    sendEmail = (GetAttribute(notifications, NOTIFICATION_TYPE_EMAIL, "0") == "0" ? false : true);
                    sendEmail = sendEmail && GetAttribute(notifications, "emailAddress", "").Trim() != "";
                    
                    sendBySMS = (GetAttribute(notifications, NOTIFICATION_TYPE_SMS, "0") == "0" ? false : true);
                    sendBySMS = sendBySMS && GetAttribute(notifications, "smsAddress", "").Trim() != "";

                    
                    sendEmailTo = "";
                    if (sendEmail == true)
                    {
                        sendEmailTo = GetAttribute(notifications, "emailAddress", "").Trim();
                        // The address may be a semicolon list. validateEmailAddress returns only
                        // the valid entries, and an entirely invalid address turns e-mail off.
                        if (!validateEmailAddress(sendEmailTo, ref retErrorMsg, ref validatedEmail))
                        {
                            sendEmailTo = "";
                        }
                        else
                        {
                            sendEmailTo = validatedEmail;
                        }
                    }
                    // Recomputed so that a failed validation disables the e-mail channel even
                    // though its switch was on.
                    sendEmail = sendEmailTo != "";

                    
                    validatedPhone = "";
                    if (sendBySMS == true)
                    {
                        validatedPhone = GetAttribute(notifications, "smsAddress", "").Trim();
                        // SMS validation accepts only 10-digit numbers not starting with 0 or 1.
                        // For example, "(555) 123-4567" becomes "+15551234567", while an 11-digit
                        // "15551234567" is rejected and turns SMS off.
                        validatedPhone = validatePhoneNumber(validatedPhone, true, true);
                    }
                    sendBySMS = validatedPhone != "";

                    
                    voiceNumber = "";
                    if (usesVoiceNotifications == true)
                    {
                        if (sendByVoice == true)
                        {
                            // The voice switch value picks the address: "1" uses voiceAddress1 and
                            // "2" uses voiceAddress2. Any other non-zero value leaves voiceNumber
                            // empty, which cancels the call.
                            if (GetAttribute(notifications, NOTIFICATION_TYPE_VOICE, "0") == "1")
                            {
                                voiceNumber = GetAttribute(notifications, "voiceAddress1", "").Trim();
                                voiceNumber = validatePhoneNumber(voiceNumber, true, true);
                            }
                            else if (GetAttribute(notifications, NOTIFICATION_TYPE_VOICE, "0") == "2")
                            {
                                voiceNumber = GetAttribute(notifications, "voiceAddress2", "").Trim();
                                voiceNumber = validatePhoneNumber(voiceNumber, true, true);
                            }
                        }
                        // A call also requires the caller's sendVoiceMessage flag, so voice can be
                        // suppressed per message even when the user enabled it.
                        sendByVoice = voiceNumber != "" && (sendVoiceMessage == true ? true : false);
                    }


                    // The plain body is passed with To left as given (leaveToBlank true), so an
                    // empty or failed address never falls back to the notifications sender.
                    if (sendEmail == true)
                    {
                        if (sendEMailThruForm(eMailSender, eMailSenderName, sendEmailTo, ""
                                              , eMailSubject, messageBody, messageHTMLBody, "", false, 0, false, false, true
                                              , "" ))
                        {
                            notificationEmailSent = true;
                            notifiedTo = notifiedLabel + byLabel + sendEmailTo;
                        }
                    }

                    
                    if (sendBySMS == true)
                    {
                        // The global AMAZON_SMS setting picks the gateway. The Amazon path sends
                        // only the body, while sendSMS prefixes the subject and a line break. Both
                        // turn the "^^" line markers back into real line breaks.
                        if (getGlobalSetting("AMAZON_SMS", "0") == "1")
                        {
                            notificationSmsSent = sendSMSThruAmazon(validatedPhone, messageBody.Replace("^^", System.Environment.NewLine));
                        }
                        else
                        {
                            if (sendSMS(validatedPhone, eMailSubject + System.Environment.NewLine + messageBody.Replace("^^", System.Environment.NewLine)))
                            {
                                notificationSmsSent = true;
                            }
                        }

                        if (notificationSmsSent)
                        {
                            // The first successful channel writes the "notified via" form. Later
                            // ones append "||" and the shorter "sent ... by" form with the
                            // formatted phone number.
                            notifiedTo = (notifiedTo != "" ? notifiedTo + "||" + sentSMSLabel + formatPhoneNumber(validatedPhone) : sentViaSMSLabel + formatPhoneNumber(validatedPhone));
                        }
                    
                    }
                    
                    // The second check of usesVoiceNotifications matters because sendByVoice is
                    // only recomputed inside that switch.
                    if (sendByVoice == true && usesVoiceNotifications == true)
                    {
                        if (sendVoice(tmpToName, voiceNumber, messageType))
                        {
                            notificationVoiceSent = true;
                            notifiedTo = (notifiedTo != "" ? notifiedTo + "||" + sentVoiceLabel + formatPhoneNumber(voiceNumber) : sentViaVoiceLabel + formatPhoneNumber(voiceNumber));
                        }
                    }
                }
            }

            // True if any single channel succeeded, which is what the package fallback loop in
            // sendNotification stops on.
            return (notificationEmailSent || notificationSmsSent || notificationVoiceSent);
        }

        /// <summary>
        /// Posts one or more send requests to system/asp/sendEMailNew.aspx and returns true if at
        /// least one request succeeded. A failed batch shows a message box, and the remaining
        /// batches are still sent. When both To and BCC end up empty, no request is made and the
        /// method returns false.
        /// </summary>
        public static bool sendEMailThruForm(string emailFrom, string emailFromName, string emailTo, string emailBCC
                                , string eMailSubject, string emailBody, string emailHTMLBody, string emailAttachment
                                , bool readProof, long messageID, bool allRecipientsInBCC, bool replaceCrLfInHTML
                                , bool leaveToBlank, string linkedResources, bool groupRecipientsIn100s = true)
        {
            string retVal = "";
            string toGroup = "";
            string bccGroup = "";
            bool procSuccessful = false;


            // Batching happens only when UsesSendGrid is "1" and the caller left
            // groupRecipientsIn100s at true. Otherwise the whole To and BCC lists go out in one
            // request.
            bool useSendGrid = getWebConfigAppSetting("UsesSendGrid", "0") == "1" && groupRecipientsIn100s;
            


                emailTo = emailTo.Replace(",", ";");
                if (emailTo.Length > 0)
                {
                    while (emailTo.Substring(emailTo.Length - 1, 1) == ";")
                    {
                        emailTo = emailTo.Substring(0, emailTo.Length - 1);
                    }
                }

                emailBCC = emailBCC.Replace(",", ";");
                if (emailBCC.Length > 0)
                {
                    while (emailBCC.Substring(emailBCC.Length - 1, 1) == ";")
                    {
                        emailBCC = emailBCC.Substring(0, emailBCC.Length - 1);
                    }
                }

                emailFrom = emailFrom.Replace(",", ";");
                if (emailFrom.Length > 0)
                {
                    while (emailFrom.Substring(emailFrom.Length - 1, 1) == ";")
                    {
                        emailFrom = emailFrom.Substring(0, emailFrom.Length - 1);
                    }
                }
                // Only the first sender address is kept.
                if (emailFrom.IndexOf(";") > -1)
                {
                    emailFrom = emailFrom.Substring(0, emailFrom.IndexOf(";"));
                }

                // Recipients are moved to BCC only when To holds more than one address, and they
                // are placed ahead of any existing BCC entries. A single To address stays visible.
                if (allRecipientsInBCC == true)
                {
                    if (emailTo.IndexOf(";") > -1)
                    {
                        if (emailTo + emailBCC != "")
                        {
                            emailBCC = emailTo + (emailBCC != "" ? ";" + emailBCC : "");
                        }

                        emailTo = "";
                    }
                }

                // An empty To is filled with the NOTIFICATIONS_SENDER setting unless the caller
                // asked to leave it blank.
                if (emailTo == "" && !leaveToBlank)
                {
                    emailTo = getWebConfigAppSetting("NOTIFICATIONS_SENDER", "");
                }


                // Line breaks in the plain body become the "^^" marker used across this code.
                emailBody = emailBody.Replace(Environment.NewLine, "^^");
                bool somethingToRemove = emailBody.IndexOf("<") > -1 && emailBody.IndexOf(">") > emailBody.IndexOf("<");
                string replaceString = "";
                // Each pass removes the text from the first "<" through the next ">" and every
                // identical copy of it. For example, "Hi <b>Bob</b>" loses "<b>" in one pass and
                // "</b>" in the next, ending as "Hi Bob". A ">" that comes before every "<" stops
                // the loop.
                while (somethingToRemove == true)
                {
                    replaceString = "";
                    replaceString = emailBody.Substring(emailBody.IndexOf("<"), (emailBody.IndexOf(">") - (emailBody.IndexOf("<") - 1)));
                    emailBody = emailBody.Replace(replaceString, "");

                    somethingToRemove = emailBody.IndexOf("<") > -1 && emailBody.IndexOf(">") > emailBody.IndexOf("<");
                }

                if (replaceCrLfInHTML == true)
                {
                    emailHTMLBody = emailHTMLBody.Replace(Environment.NewLine, "^^");
                }

                // With no HTML body, the already stripped plain body is used as the HTML part.
                if (emailHTMLBody == "")
                {
                    emailHTMLBody = emailBody;
                }

                // Angle brackets in the HTML part are rewritten as " |^" and "^| " markers, so the
                // request string never carries raw "<" or ">".
                emailHTMLBody = emailHTMLBody.Replace("<", " |^").Replace(">", "^| ");

                // An empty sender display name falls back to the community name.
                if (emailFromName == "")
                {
                    emailFromName = getCommunityName();
                }

                toGroup = "";
                bccGroup = "";

                int totalNewGroup = 0;
                // getRecipientsGroups removes the first batch from emailTo and emailBCC, so those
                // variables shrink as the loop below runs.
                if (useSendGrid == true)
                {
                    getRecipientsGroups(ref emailTo, ref emailBCC, ref toGroup, ref bccGroup, ref totalNewGroup);
                }
                else
                {
                    toGroup = emailTo;
                    bccGroup = emailBCC;
                }


                string baseURL = getCurrentMultiCommunityURL();
                if (baseURL == "")
                {
                    baseURL = _serverURL;
                }

                // Runs until no batch is left. Without batching, the groups are cleared after the
                // first request and the loop runs once.
                while (toGroup != "" || bccGroup != "")
                {
                    string submitTO = "system/asp";
                    string submitToPage = "sendEMailNew.aspx";

                    // The SMTP server field is sent empty. Every value is joined into the
                    // pipe-delimited format that saveXMLInServer posts.
                    string sendString = "eMailSMTPServer|=||" +
                                                "&|emailFromAddress|=|" + emailFrom +
                                                "|&|emailFromName|=|" + emailFromName +
                                                "|&|emailToAddresses|=|" + toGroup +
                                                "|&|bcc|=|" + bccGroup +
                                                "|&|emailSubject|=|" + eMailSubject +
                                                "|&|emailBody|=|" + emailHTMLBody +
                                                "|&|plainTextBody|=|" + emailBody +
                                                "|&|emailAttachment|=|" + emailAttachment +
                                                "|&|linkedResources|=|" + linkedResources +
                                                "|&|readProof|=|" + (readProof == true ? 1 : 0) +
                                                "|&|messageID|=|" + messageID;


                    XmlNode retNode = null;
                    if (saveXMLInServer(submitTO, submitToPage, sendString, ref retNode, ref retVal, true))
                    {
                        procSuccessful = true;
                    }
                    else
                    {
                        showMessageBox(iconImage.EMailIcon, "Messaging", getLiteral(3485) + (retVal != "" ? Environment.NewLine + Environment.NewLine + getLiteral(3486) + Environment.NewLine + Environment.NewLine + "Error: " + retVal : ""), MessageBoxButtons.OK);
                    }

                    // The groups are cleared before the next batch is drawn, so an empty remainder
                    // ends the loop instead of resending the same recipients.
                    toGroup = "";
                    bccGroup = "";

                    if (useSendGrid == true)
                    {
                        getRecipientsGroups(ref emailTo, ref emailBCC, ref toGroup, ref bccGroup, ref totalNewGroup);
                    }
                }
            return procSuccessful;
        }

        /// <summary>
        /// Moves the next batch of recipients out of viaTo and viaBCC into viaToGroup and
        /// viaBCCGroup. The batch holds at most USER_PROFILE_CONSTANT_UNIT_STAFF addresses,
        /// counting To first and then BCC against the same counter. For example, when To "a;b" and
        /// BCC "c" fit under the cap, one call moves all three and leaves both inputs empty, so the
        /// next call returns empty groups.
        /// </summary>
        public static void getRecipientsGroups(ref string viaTo, ref string viaBCC, ref string viaToGroup, ref string viaBCCGroup, ref int totalNewGroup)
        {
            bool goOn = true;
            int maxRecipients = 0;

            viaToGroup = "";
            viaBCCGroup = "";

            if (viaTo != "")
            {
                string[] splitArray = viaTo.Split((";").ToCharArray());
                for (int x = 0; x <= splitArray.GetUpperBound(0); x++)
                {
                    maxRecipients += 1;
                    viaToGroup += splitArray[x] + ";";

                    // When the cap is reached inside To, BCC is left untouched for this batch and
                    // is drawn on a later call.
                    if (maxRecipients == USER_PROFILE_CONSTANT_UNIT_STAFF)
                    {
                        goOn = false;
                        break;
                    }
                }

                // Strips the separators added after each entry.
                while (viaToGroup.Substring(viaToGroup.Length - 1, 1) == ";")
                {
                    viaToGroup = viaToGroup.Substring(0, viaToGroup.Length - 1);
                }

                // Removes the taken batch from the remaining list, together with any leading
                // semicolons left behind.
                viaTo = viaTo.Replace(viaToGroup, "").Trim();

                if (viaTo.Length > 0)
                {
                    while (viaTo.Substring(0, 1) == ";")
                    {
                        viaTo = viaTo.Substring(1);
                    }
                }
            }

            if (goOn == true)
            {
                if (viaBCC != "")
                {
                    string[] splitArray = viaBCC.Split((";").ToCharArray());
                    for (int x = 0; x <= splitArray.GetUpperBound(0); x++)
                    {
                        maxRecipients += 1;
                        viaBCCGroup += splitArray[x] + ";";

                        if (maxRecipients == USER_PROFILE_CONSTANT_UNIT_STAFF)
                        {
                            break;
                        }
                    }

                    while (viaBCCGroup.Substring(viaBCCGroup.Length - 1, 1) == ";")
                    {
                        viaBCCGroup = viaBCCGroup.Substring(0, viaBCCGroup.Length - 1);
                    }

                    viaBCC = viaBCC.Replace(viaBCCGroup, "").Trim();

                    if (viaBCC.Length > 0)
                    {
                        while (viaBCC.Substring(0, 1) == ";")
                        {
                            viaBCC = viaBCC.Substring(1);
                        }
                    }
                }
            }

            // A batch made only of BCC addresses still gets a visible To, the NOTIFICATIONS_SENDER
            // setting.
            if (viaToGroup == "" && viaBCCGroup != "")
            {
                viaToGroup = getWebConfigAppSetting("NOTIFICATIONS_SENDER", "");
            }

            // Reports how many addresses went into this batch.
            totalNewGroup = maxRecipients;
        }

        /// <summary>
        /// Maps a user type to a localized description and may also rewrite userType through the
        /// ref parameter. Type 2 with a contact becomes 5. Type 3 becomes -3 for profileID 4, 6 for
        /// unit staff, or 7 for unit manager. Types 1, 4, plain 2 and other type 3 values keep
        /// their value, and any unlisted type returns "N/A".
        /// </summary>
        public static string getResidentTypeName(ref int userType, long contactID, long profileID, int profileConstant)
        {
            string residentTypeDesc = "N/A";

            if (userType == 4)
            {
                residentTypeDesc = getLiteral(2304);
            }
            else if (userType == 1)
            {
                residentTypeDesc = getLiteral(1695) + "(" + getLiteral(3438) + ")";
            }
            else if (userType == 2)
            {
                // A negative contactID matches neither branch and leaves "N/A".
                if (contactID > 0)
                {
                    userType = 5;
                    residentTypeDesc = getLiteral(1701) + " " + getLiteral(1695);
                }
                else if (contactID == 0)
                {
                    residentTypeDesc = getLiteral(1701);
                }
            }
            else if (userType == 3)
            {
                // profileID 4 is checked before the profile constants, so it wins even when the
                // constant would match staff or manager.
                if (profileID == 4)
                {
                    userType = -3;
                    residentTypeDesc = getLiteral(3017);
                }
                else if (profileConstant == USER_PROFILE_CONSTANT_UNIT_STAFF)
                {
                    userType = 6;
                    residentTypeDesc = getLiteral(4566);
                }
                else if (profileConstant == USER_PROFILE_CONSTANT_UNIT_MANAGER)
                {
                    userType = 7;
                    residentTypeDesc = getLiteral(4567);
                }
                else
                {
                    residentTypeDesc = getLiteral(1704);
                }
            }

            return residentTypeDesc;
        }

        private static string encodeBody(string body)
        {
            string[] bodyPairs;
            string[] pair;

            string prop = "";
            string value = "";
            string theReturn = "";

            bodyPairs = body.Split("|&|".ToCharArray());
            for (int x = 0; x <= bodyPairs.GetUpperBound(0); x++)
            {
                pair = bodyPairs[x].Split("|=|".ToCharArray());
                prop = pair[0];
                value = WebUtility.UrlEncode(pair[1]);

                if (theReturn == "")
                {
                    theReturn = prop + "=" + value;
                }
                else
                {
                    theReturn += ("&" + prop + "=" + value);
                }
            }
            return theReturn;
        }

        /// <summary>
        /// Asks the voice service to place a call, then logs the call. Only message types 1 and 2
        /// have a message page, so any other type returns false without a request.
        /// </summary>
        public static bool sendVoice(string recipientName, string recipientPhone, int messageType)
        {
            string voiceMessageURL = "";
            string twilioPhone = "";
            string submitToPage = "";
            string submitTo = "";
            string sendString = "";
            string voiceServiceURL = getWebConfigAppSetting("TWILIO_VOICE_MESSAGE_URL", "https://voicecall.example/");

            twilioPhone = getWebConfigAppSetting("TWILIO_CALL_FROM", "");
            // A caller number stored URL-encoded with a leading "%2B" is turned back into "+".
            if (twilioPhone.IndexOf("%2B") == 0)
            {
                twilioPhone = twilioPhone.Replace("%2B", "+");
            }

            XmlNode retNode = null;
            string retErrorMessage = "";

            if (messageType == 1)
            {
                voiceMessageURL = getServerPathString("modules/twilio") + "packageNotification.aspx";
            }
            else if (messageType == 2)
            {
                voiceMessageURL = getServerPathString("modules/twilio") + "visitorNotification.aspx";
            }

            // All three values must be present, otherwise no call is attempted and the method
            // returns false.
            if (voiceServiceURL != "" && twilioPhone != "" && voiceMessageURL != "")
            {
                submitTo = voiceServiceURL;
                submitToPage = "call.aspx";
                sendString = "communityName|=|" + getCommunityName()
                            + "|&|recipientName|=|" + recipientName
                            + "|&|recipientPhone|=|" + recipientPhone
                            + "|&|twilioPhone|=|" + twilioPhone
                            + "|&|voiceMessageURL|=|" + voiceMessageURL;

                // Success is decided by the call request alone. The logging request's result is
                // ignored.
                if (saveXMLInServer(submitTo, submitToPage, sendString, ref retNode, ref retErrorMessage, true))
                {

                    submitTo = "modules/twilio";
                    submitToPage = "logNotification.aspx";
                    sendString = "logType|=|1|&|recipientName|=|" + recipientName
                                + "|&|recipientPhone|=|" + recipientPhone;

                    if (saveXMLInServer(submitTo, submitToPage, sendString, ref retNode, ref retErrorMessage, true))
                    { }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sends one message to one or more numbers through the SMS gateway and, on success,
        /// records the recipient count and segment count in the server SMS log. The recipients are
        /// separated by ":".
        /// </summary>
        public static bool sendSMSThruAmazon(string recipients, string message)
        {
            // Create a request using a URL that can receive a post.
            XmlDocument xmlRetVal = new XmlDocument();
            string URL = "https://api-gateway.example/prod/masive/sendsms";
            string bodyAWS = "";
            string phones = "";

            // The backslash is escaped first so the escapes added for tabs, line breaks and quotes
            // are not doubled. This keeps the message valid inside the JSON string literal built
            // below.
            message = message.Replace("\\", "\\\\");
            message = message.Replace("\t", "\\t");
            message = message.Replace("\n", "\\n");
            message = message.Replace("\r", "\\r");
            message = message.Replace("\"", "\\\"");

            phones = "";
            string[] phoneArray;
            // Only the last 10 characters of each number are sent, so "+15551234567" becomes
            // "5551234567". An entry shorter than 10 characters would make Substring throw.
            phoneArray = recipients.Split(":".ToCharArray());
            for (int i = 0; i <= phoneArray.GetUpperBound(0); i++)
            {
                if (phones == "")
                {
                    phones = "\"" + phoneArray[i].Substring(phoneArray[i].Length - 10) + "\"";
                }
                else
                {
                    phones += ", \"" + phoneArray[i].Substring(phoneArray[i].Length - 10) + "\"";
                }
            }

            phones = "[" + phones + "]";
            // Produces a body such as {"numbers":["5551234567"], "message": "Hi"}.
            bodyAWS = "{\"numbers\":" + phones + ", \"message\": \"" + message + "\"}";
            if (doHTTPPost_Amazon(URL, bodyAWS))
            {
                XmlNode retNode2 = null;
                string retErrorMessage2 = "";
                // Segments are counted at 160 characters on the escaped text, rounded up. For
                // example, 170 characters give 1.0625, which rounds up to 2.
                double length = (message.Length / 160.0);

                string submitTo2 = "system";
                string submitToPage2 = "setSMSLog.aspx";
                string sendString2 = "total|=|" + (phoneArray.GetUpperBound(0) + 1) +
                                     "|&|segments|=|" + Math.Ceiling(length) +
                                     "|&|method|=|amazon";

                if (saveXMLInServer(submitTo2, submitToPage2, sendString2, ref retNode2, ref retErrorMessage2, true))
                { }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a push notification to a comma list of device IDs, with their OS list, module,
        /// title and message. The result is doHTTPPost_Amazon's success check.
        /// </summary>
        public static bool sendPushNotifications(string message, string title, string devices, string OSs, string module)
        {
            // Create a request using a URL that can receive a post.
            XmlDocument xmlRetVal = new XmlDocument();
            string URL = "https://api-gateway.example/prod/masive/sendpushnotification";
            string bodyAWS = "";
            string idDevices = "";
            string idDevicesOS = "";

            message = message.Replace("\\", "\\\\");
            message = message.Replace("\t", "\\t");
            message = message.Replace("\n", "\\n");
            message = message.Replace("\r", "\\r");
            message = message.Replace("\"", "\\\"");


            string[] deviceArray;
            // Each comma-separated device ID is quoted into a JSON array, for example "A,B"
            // becomes ["A", "B"].
            deviceArray = devices.Split(",".ToCharArray());
            for (int i = 0; i <= deviceArray.GetUpperBound(0); i++)
            {
                if (idDevices == "")
                {
                    idDevices = "\"" + deviceArray[i] + "\"";
                }
                else
                {
                    idDevices += ", \"" + deviceArray[i] + "\"";
                }
            }

            
            idDevices = "[" + idDevices + "]";
            // The OS list is placed between brackets as given, without quoting.
            idDevicesOS = "[" + OSs + "]";
            bodyAWS = "{\"uids\":" + idDevices + ", \"os\":" + idDevicesOS + ", \"module\": \"" + module + "\", \"message\": \"" + message + "\", \"title\": \"" + title + "\"}";
            
            if (doHTTPPost_Amazon(URL, bodyAWS))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Posts one SMS through the configured SMS service and logs it with method "twilio". It
        /// returns false when the service settings cannot be loaded, when the number has the wrong
        /// length, or when the post fails.
        /// </summary>
        public static bool sendSMS(string smsNumber, string message)
        {
            bool foundServices = true;

            // The service URL and sender are loaded lazily the first time either is empty.
            if (SMS_URL == "" || SMS_FROM == "")
            {
                foundServices = getSMSVariables();
            }

            string submitTo = "";
            string submitToPage = "";
            string sendString = "";

            if (foundServices == true)
            {
                // Messages longer than 1600 characters are cut to 1600.
                if (message.Length > 1600)
                {
                    message = message.Substring(0, 1600);
                }
                smsNumber = smsNumber.Replace("%2B", "+");
                // Normalizes to a "+1" prefix. "5551234567" becomes "+15551234567" and
                // "15551234567" becomes "+15551234567", while a number that already starts with
                // "+1" is kept.
                if (smsNumber.Substring(0, 2) != "+1" && smsNumber.Substring(0, 1) != "1")
                {
                    smsNumber = "+1" + smsNumber;
                }
                else if (smsNumber.Substring(0, 1) == "1")
                {
                    smsNumber = "+" + smsNumber;
                }
                // The request is sent only when the normalized length equals STATUS_PAST_DUE. Any
                // other length returns false.
                if (smsNumber.Length == STATUS_PAST_DUE)
                {
                    submitTo = SMS_URL;
                    submitToPage = "sms.aspx";
                    sendString = "from|=|" + SMS_FROM + "|&|to|=|" + smsNumber + "|&|msg|=|" + message;

                    XmlNode retNode = null;
                    string retErrorMessage = "";

                    if (saveXMLInServer(submitTo, submitToPage, sendString, ref retNode, ref retErrorMessage, true))
                    {
                        // Segment count for the log, for example a 320-character message gives
                        // exactly 2.
                        double length = (message.Length / 160.0);

                        submitTo = "system";
                        submitToPage = "setSMSLog.aspx";
                        sendString = "total|=|1|&|segments|=|" + Math.Ceiling(length) + "|&|method|=|twilio";

                        if (saveXMLInServer(submitTo, submitToPage, sendString, ref retNode, ref retErrorMessage, true))
                        { }

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first node anywhere in the loaded preferences whose userID and
        /// notificationType attributes both match, or null when there is none.
        /// </summary>
        public static XmlNode getUserNotifications(int notificationType, long userID)
        {
            return xmlUserNotifications.SelectSingleNode("//*[@userID='" + userID + "']"
                                                            + "[@notificationType='" + notificationType + "']");
        }

        /// <summary>
        /// Returns a normalized phone number, or "" when the input is not acceptable. forSMSOnly
        /// accepts only 10-digit numbers whose first digit is above 1 and takes precedence over
        /// USAPhoneOnly. Without it, USAPhoneOnly also accepts 11 digits starting with 1. With
        /// neither flag, the cleaned digits are returned as they are.
        /// </summary>
        public static string validatePhoneNumber(string originalNumber, bool USAPhoneOnly, bool forSMSOnly)
        {
            string valPhone = "";
            int firstDigit = 0;
            int secondDigit = 0;

            // Formatting characters and "+" are removed first, so "+1 (555) 123-4567" becomes
            // "15551234567".
            originalNumber = originalNumber.Replace(" ", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace(".", "").Replace("+", "");

            if (originalNumber == "")
            {
                return "";
            }

            // Any remaining non-digit character rejects the whole number.
            for (int i = 0; i < originalNumber.Length; i++)
            {
                if (!IsNumeric(originalNumber.Substring(i, 1)))
                {
                    return "";
                }
            }

            firstDigit = Int16.Parse(originalNumber.Substring(0, 1));
            secondDigit = Int16.Parse(originalNumber.Substring(1, 1));

            // For example, "5551234567" gives "+15551234567", while "0551234567" gives "".
            if (forSMSOnly == true)
            {
                if (originalNumber.Length == 10)
                {
                    if (firstDigit > 1)
                    {
                        valPhone = "+1" + originalNumber;
                    }
                }
            }
            else
            {
                if (USAPhoneOnly == true)
                {
                    if (originalNumber.Length == 10)
                    {
                        if (firstDigit > 1)
                        {
                            valPhone = "+1" + originalNumber;
                        }
                    }
                    else if (originalNumber.Length == 11)
                    {
                        if (firstDigit == 1)
                        {
                            valPhone = "+" + originalNumber;
                        }
                    }
                }
                else
                {
                    // Outside the US-only mode, any all-digit string is accepted unchanged, with
                    // no "+" added.
                    valPhone = originalNumber;
                }
            }
            return valPhone;
        }

        public static bool validateEmailAddress(string addressToValidate, ref string retError, ref string validatedEMail)
        {
            validatedEMail = "";
            addressToValidate = addressToValidate.Replace("; ", ";").Replace(" ;", ";");
            if (addressToValidate.IndexOf(";") > -1)
            {
                string[] addressArray;
                addressArray = addressToValidate.Split(";".ToCharArray());
                string vEmail = "";
                string itemError = "";
                string validated = "";
                for (int x = 0; x <= addressArray.GetUpperBound(0); x++)
                {
                    // Each list entry is validated by a recursive call on the single-address
                    // branch, and invalid entries are simply left out.
                    if (!validateEmailAddress(addressArray[x], ref itemError, ref vEmail))
                    {
                        retError = itemError;
                    }
                    else
                    {
                        validated += vEmail + ";";
                    }
                }

                validated = validated.Trim();
                if (validated != "" && validated.Substring(validated.Length - 1, 1) == ";")
                {
                    validated = validated.Substring(0, validated.Length - 1);
                }

                validatedEMail = validated;
            }
            else
            {
                if (addressToValidate.IndexOf(";") == -1)
                {
                    // Uses the data-annotations e-mail format check for a single address.
                    var emailAddressAttribute = new System.ComponentModel.DataAnnotations.EmailAddressAttribute();
                    if (emailAddressAttribute.IsValid(addressToValidate) == true)
                    {
                        validatedEMail = addressToValidate;
                    }
                    else
                    {
                        retError = "";
                        return false;
                    }
                }
            }
            return validatedEMail != "";
        }

        /// <summary>
        /// Builds parallel comma lists of device IDs and OS values for the given comma list of user
        /// IDs. It reads enabled devices from mobileDevices.xml in the offline directory. If that
        /// file is missing, both outputs stay empty.
        /// </summary>
        public static void getUserDeviceIDs(string userIDs, ref string deviceIDs, ref string deviceOSs)
        {
            XmlDocument xmlDevicesMobileWeb;
            XmlNodeList xmlNode;
            string deviceID = "";
            string deviceAPI = "";
            string userID = "";
            string communityFiller = "";
            deviceIDs = "";
            deviceOSs = "";

            // One leading and one trailing comma are stripped, so ",12,34," becomes "12,34".
            if (userIDs.Substring(0, 1) == ",")
            {
                userIDs = userIDs.Substring(1, userIDs.Length - 1);
            }

            if (userIDs.Substring(userIDs.Length - 1, 1) == ",")
            {
                userIDs = userIDs.Substring(0, userIDs.Length - 1);
            }

            string[] userIDArray;
            userIDArray = userIDs.Split(",".ToCharArray());

            if (System.IO.File.Exists(_offlineDir + "mobileDevices.xml") == true)
            {
                xmlDevicesMobileWeb = new XmlDocument();
                xmlDevicesMobileWeb.Load(_offlineDir + "mobileDevices.xml");
                if (xmlDevicesMobileWeb != null)
                {
                    for (int i = 0; i <= userIDArray.GetUpperBound(0); i++)
                    {

                        userID = userIDArray[i];
                        
                        // Only devices marked deviceEnabled="1" for that user are selected. A
                        // device missing its ID or API value is skipped, which keeps the two
                        // output lists aligned.
                        xmlNode = xmlDevicesMobileWeb.SelectNodes("//MOBILEDEVICES/device[@userID='" + userID + "'][@deviceEnabled='1']");
                        foreach(XmlNode actualNode in xmlNode)
                        {
                            deviceID = GetAttribute(actualNode, "deviceID", "");
                            deviceAPI = GetAttribute(actualNode, "deviceAPI", "");

                            if (deviceID != "" && deviceAPI != "")
                            {
                                // The composite ID is the community ID, then the user ID and the
                                // device ID each padded to 6 digits. For example, user "42" and
                                // device "7" give _communityID followed by "000042000007".
                                communityFiller = userID.PadLeft(6, '0');
                                deviceID = deviceID.PadLeft(6, '0');
                                deviceIDs += "," + _communityID + communityFiller + deviceID;
                                deviceOSs += "," + deviceAPI;
                            }
                        }
                    }

                    // The leading comma added before the first entry is removed from both lists.
                    deviceIDs = deviceIDs.Trim();
                    deviceOSs = deviceOSs.Trim();
                    if (deviceIDs != "")
                    {
                        if (deviceIDs.Substring(0, 1) == ",")
                        {
                            deviceIDs = deviceIDs.Substring(1);
                        }
                    }
                    if (deviceOSs != "")
                    {
                        if (deviceOSs.Substring(0, 1) == ",")
                        {
                            deviceOSs = deviceOSs.Substring(1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the user_URL_PC setting, either as a raw URL or as an anchor whose text is the
        /// community name. It returns "" when the setting is empty.
        /// </summary>
        public static string getCommunityWebsite(bool returnAsLink)
        {
            string retVal = "";
            string siteURL = "";
            string siteName = "";
            if (siteName == "")
            {
                siteName = getCommunityName();
            }
            siteURL = getWebConfigAppSetting("user_URL_PC", "");
            if (siteURL != "")
            {
                if (returnAsLink == true)
                {
                    retVal = "<a href='" + siteURL + "'>" + siteName + "</a>";
                }
                else
                {
                    retVal = siteURL;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Sends the body as form fields, or issues a GET when the body is empty. It returns true
        /// only when the response text contains "\"success\": true,". Any exception, such as a
        /// field without "=" or a repeated field name, is swallowed and gives false.
        /// </summary>
        public static bool doHTTPPost_Amazon(string AWSURL, string postBody)
        {
            try
            {
                string respContent = "";
                if (postBody != "")
                {
                    var values = new Dictionary<string, string>();

                    System.Threading.Tasks.Task<HttpResponseMessage> response;
                    var delimiterChars = new string[] { "&" };
                    string[] pairChars = new string[] { "=" };
                    string[] boxPair;


                    int x = 0;
                    // Fields are separated by "&" and empty entries are dropped. Each field splits
                    // at "=" into name and value.
                    boxPair = postBody.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    values = new Dictionary<string, string>();
                    for (x = 0; x < boxPair.Length; x++)
                    {
                        string[] pair;
                        pair = boxPair[x].Split(pairChars, StringSplitOptions.None);
                        values.Add(pair[0], pair[1]);
                    }

                    // The pairs are form-URL-encoded by FormUrlEncodedContent, and the call blocks
                    // on Result until the response body is read.
                    var content = new FormUrlEncodedContent(values);
                    response = client.PostAsync(AWSURL, content);
                    respContent = response.Result.Content.ReadAsStringAsync().Result.ToString();
                }
                else
                {
                    respContent = client.GetAsync(AWSURL).Result.Content.ReadAsStringAsync().Result.ToString();
                }

                if (respContent.IndexOf("\"success\": true,") > -1)
                {
                    return true;
                }
            }
            catch
            { }

            return false;
        }

        /// <summary>
        /// Builds a pass code string. It starts with one letter chosen by pass type, then the pass
        /// ID length, the date part length as two digits and the visitor ID length. These are
        /// followed by the date part, the user ID, the pass ID, the visitor ID and the visitor
        /// type, all concatenated without separators.
        /// </summary>
        public static string encryptPassCode(long passID, visitorPassType thisPassType
                                                , long visitorID, DateTime expiresOn, long userID
                                                , long visitorType)
        {
            int passIDLength = 0;
            string strPassID = "";
            int visitorIDLength = 0;
            string strVisitorID = "";
            string firstString = "";
            string secondString = "";
            string theDate = "";
            int totalLength = 0;
            string theReturn = "";

            // The letter is taken at position (pass type value - 1), so the enum values must run
            // from 1 to 3.
            theReturn = "MRP".Substring((int)thisPassType - 1, 1);
            strPassID = passID.ToString();
            passIDLength = strPassID.Length;
            strVisitorID = visitorID.ToString();
            visitorIDLength = strVisitorID.Length;
            // Both random numbers fall in ranges that always give exactly 6 digits, which the loop
            // below relies on when it reads positions 0 to 5.
            firstString = getRandomNumber(135763, 360281).ToString();
            secondString = getRandomNumber(113111, 512376).ToString();

            if (thisPassType == visitorPassType.PASS_TYPE_MESSAGE_PASS)
            {
                // Message passes interleave digits from both random numbers into 12 digits. The
                // even steps wrap the current text as second[x] + text + first[x], and the odd
                // steps as first[x] + text + second[x].
                for (int x = 0; x <= 5; x++)
                {
                    if (x % 2 == 0)
                    {
                        theDate = secondString.Substring(x, 1) + theDate + firstString.Substring(x, 1);
                    }
                    else
                    {
                        theDate = firstString.Substring(x, 1) + theDate + secondString.Substring(x, 1);
                    }
                }

                // Only the last (pass ID length + visitor ID length) digits are kept. For example,
                // pass 123 and visitor 45 keep 5 digits. If the two lengths add up to more than
                // 12, the part is dropped entirely.
                if (passIDLength + visitorIDLength <= theDate.Length)
                {
                    theDate = theDate.Substring(theDate.Length - (passIDLength + visitorIDLength));
                }
                else
                {
                    theDate = "";
                }

            }
            else if (thisPassType == visitorPassType.PASS_TYPE_PERMANENT_VISITOR)
            {
                // Permanent passes scramble their expiry date, while regular passes below scramble
                // the current date instead.
                theDate = expiresOn.ToString(ALVEVIO_Global.XML_DATE_FORMAT);
                theDate = scrambleDate(theDate, thisPassType);
            }
            else if (thisPassType == visitorPassType.PASS_TYPE_REGULAR_VISITOR)
            {
                theDate = DateTime.Now.ToString(ALVEVIO_Global.XML_DATE_FORMAT);
                theDate = scrambleDate(theDate, thisPassType);
            }

            totalLength = theDate.Length;

            // For a message pass with pass ID 123 and visitor ID 45, the header after the letter
            // is "3" + "05" + "2".
            return theReturn + passIDLength.ToString() + totalLength.ToString("00") + visitorIDLength.ToString()
                                + theDate + userID + strPassID + strVisitorID + visitorType;
        }

        /// <summary>
        /// Returns a uniformly distributed integer from minValue up to maxValue - 1, using
        /// cryptographic random bytes.
        /// </summary>
        private static int getRandomNumber(int minValue, int maxValue)
        {
            uint range = (uint)(maxValue - minValue);
            // Draws at or above the largest multiple of the range are rejected and redrawn, so the
            // modulo below does not favor low values.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buffer = new byte[4];
            uint value;
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                do
                {
                    rng.GetBytes(buffer);
                    value = BitConverter.ToUInt32(buffer, 0);
                } while (value >= limit);
            }
            return (int)(minValue + (value % range));
        }

        /// <summary>
        /// Reorders 8 digit characters of the formatted date and maps each digit 0 to 9 to the
        /// letter at that index of a key chosen by pass type. Any other pass type, or an empty
        /// date, returns "". The input needs at least 8 characters, all digits at the positions
        /// used.
        /// </summary>
        private static string scrambleDate(string strDate, visitorPassType thisPassType)
        {
            string magicKeyPermanent = "UQKWNAMTLD";
            string magicKeyDaily = "NDMSJREUTK";
            string newOrder = "";
            string retString = "";

            if (strDate != "")
            {
                // Takes characters 0, 6-7, 1-2, 4-5 and 3 in that order. For example, "12345678"
                // becomes "17823564".
                newOrder = strDate.Substring(0, 1) + strDate.Substring(6, 2) + strDate.Substring(1, 2) + strDate.Substring(4, 2) + strDate.Substring(3, 1);
                retString = "";

                if (thisPassType == visitorPassType.PASS_TYPE_PERMANENT_VISITOR)
                {
                    for (int x = 0; x <= 7; x++)
                    {
                        retString += magicKeyPermanent.Substring(Int16.Parse(newOrder.Substring(x, 1)), 1);
                    }
                }
                else if (thisPassType == visitorPassType.PASS_TYPE_REGULAR_VISITOR)
                {
                    for (int x = 0; x <= 7; x++)
                    {
                        retString += magicKeyDaily.Substring(Int16.Parse(newOrder.Substring(x, 1)), 1);
                    }
                }
            }

            return retString;
        }
        #endregion #############################  Notification Functions  #############################


    }

}
