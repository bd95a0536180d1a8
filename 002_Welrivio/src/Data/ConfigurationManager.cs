using System;
using System.Collections;
using System.Collections.Specialized;
using System.Net;
using System.IO;
using System.Xml;

using Welrivio.Log;
using Welrivio.Mapping;
using Welrivio.Data;
using Welrivio.Driver;


namespace Welrivio.Data
{
    ///-------------------------------------------------------------------------
    /// <summary>Reads the reader configuration, saves it to a file and loads
    /// a configuration file onto the reader. </summary>
    public class ConfigurationManager
    {

        ///-------------------------------------------------------------------------
        #region Metadata / OSDP Declarations
        /// <summary> URL that is used to get the property list with data. </summary>
        protected string CONFIG_URL = "/metadata/getpropertylistwithdata.psp";

        /// <summary> The suds tag.</summary>
        protected const string XML_TAG_SUDS = "suds";
        /// <summary> The property tag.</summary>
        protected const string XML_TAG_PROPERTY = "property";

        /// <summary> Data Manager </summary>
        protected DataManager m_dataManager;
        /// <summary> Parameter List </summary>
        protected NameValueCollection m_listParameters;
	
        #endregion  // Metadata / OSDP Declarations

        /// <summary> Initializes a new instance of the 
        /// <see cref="Welrivio.Data.ConfigurationManager"/> class. </summary>
        ///
        /// <param name="dataManager">The data manager.</param>
        public ConfigurationManager(DataManager dataManager)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager() - Constructor ");
            m_dataManager = dataManager;
            m_listParameters = new NameValueCollection();
        }
        

        /// <summary> Gets the configuration properties. </summary>
        ///
        /// <value> The configuration properties. </value>
        public virtual NameValueCollection ConfigurationProperties
        {
            get
            {
                // The live collection is returned, so changes made by callers affect what
                // SaveConfigurationToFile writes.
                return m_listParameters;
            }
        }

        /// <summary> Gets the value of the property with the given name.</summary>
        ///
        /// <param name="propertyName"> Name of the property to return.</param>
        ///
        /// <returns> The property value.</returns>
        public virtual string GetProperty(string propertyName)
        {            
            return m_listParameters[propertyName];
        }

        /// <summary> Sets the specified property.</summary>
        ///
        /// <param name="propertyName">     Name of the property to set.</param>
        /// <param name="propertyValue">    The value to set the property to.</param>
        public virtual void SetProperty(string propertyName, string propertyValue)
        {            
            if ( !string.IsNullOrEmpty(propertyName) )
            {                
                // Null or empty names are ignored. An existing name is overwritten, never added
                // twice.
                m_listParameters[propertyName] = propertyValue;
            }
            return;
        }

        /// <summary> Gets the configuration from the reader. </summary>
        ///
        /// <returns> true if it succeeds, false if it fails. </returns>
        public virtual bool GetConfigurationFromReader()
        {
            if (m_dataManager == null)
                return false;

            try
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationFromReader() - getting configuration from the reader ");

                // The connection is opened here only if it is down. LoadConfiguration instead
                // throws when the connection is down.
                if (!m_dataManager.Live)
                {
                    m_dataManager.OpenConnection();
                }

                XmlDocument doc = this.GetConfigurationXML();

                XmlNodeList nodeList = doc.SelectNodes("//property");

                for (int index = 0; index < nodeList.Count; index++)
                {
                    XmlNode node = nodeList.Item(index);

                    XmlElement element = (XmlElement)node;

                    string propertyName = element.GetAttribute("name");
                    string propertyValue = element.GetAttribute("value");

                    // Properties with the same name are overwritten in document order, so the last
                    // one wins. Earlier entries that the reader does not return are kept.
                    m_listParameters[propertyName] = propertyValue;
                }

                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationFromReader() - configuration read from the reader ");
                return true;
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationFromReader() - Caught exception creating event channel e = " + e.Message);
                return false;
            }
        }

        /// <summary> Loads a configuration file.</summary>
        ///
        /// <param name="filename"> The name of the file containing the configuration.</param>
        public void LoadConfiguration(string filename)
        {
            if (m_dataManager == null)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - dataManager = null");
                throw new ConnectionException("Invalid DataManager Object specified");
            }

            try
            {
                if (!m_dataManager.Live)
                {
                    Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - connection to the reader is down");
                    throw new ConnectionException("DataManager does not have an open connection");
                }

                // Make sure we have the correct permissions on the reader
                Hashtable ht = this.m_dataManager.Exec(ReaderManager.whoAmI, (string)null);        
                // Guest sessions cannot write configuration. The check needs whoAmI to return a
                // "value" entry, or this line throws.
                string value = (string)  ht["value"];
                if (value.ToLower() == Definitions.LoginLevel.Guest.ToLower())
                {
                    Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - invalid permissions");
                    throw new ConnectionException("Invalid permissions to set configuration");
                }

                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - loading configuration on the reader");

                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the file
                // loads.
                doc.XmlResolver = null;
                doc.Load(filename);

                // Per-property failures inside SetConfigurationXML are only logged, so this call
                // can finish even when some values were not applied.
                this.SetConfigurationXML(doc);

                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - configuration is loaded on the reader");
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:LoadConfigurationOnReader(" + filename + ") - Caught exception loading configuration on the reader e = " + e.Message);
                throw new ConnectionException(e.Message);
            }
        }

        /// <summary> Saves the configuration to file.</summary>
        ///
        /// <param name="filename"> File name (and path) to save configuration settings to.</param>
		public virtual void SaveConfigurationToFile(string filename)
		{       
            try
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SaveConfigurationToFile(" + filename + ") - saving configuration to a file ");

		        FileStream outFile = File.Open(filename,FileMode.Create);

		        StreamWriter outStream = new StreamWriter(outFile);

                outStream.WriteLine("<" + XML_TAG_SUDS + ">");
                foreach (string propName in m_listParameters.Keys)
                {
                    if ((propName != null) && (propName.Length > 0))
                    {
                        string propValue = m_listParameters[propName];
                        string tag = "    "+"<"+XML_TAG_PROPERTY+" name=\"{0}\" value=\"{1}\" />";
                        string outStr = String.Format(tag,System.Security.SecurityElement.Escape(propName),System.Security.SecurityElement.Escape(propValue));
                        outStream.WriteLine(outStr);
                    }
                }
                outStream.WriteLine("</" + XML_TAG_SUDS + ">");
                // If an exception is thrown before this point, the stream is not closed.
                outStream.Close ();

                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SaveConfigurationToFile(" + filename + ") - configuration saved to a file ");
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SaveConfigurationToFile(" + filename + ") - Caught exception saving configuration to a file e = " + e.Message);
                throw new ConnectionException(e.Message);
            }
		}

        /// <summary> Sets the reader property.</summary>
        ///
        /// <param name="propertyName">     Name of the property.</param>
        /// <param name="propertyValue">    Value of the property.</param>
        ///
        /// <returns> true if it succeeds, false if it fails.</returns>
        protected bool SetReaderProperty(string propertyName, string propertyValue)
        {
            try
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetReaderProperty(" + propertyName + ", " + propertyValue + ") - setting reader property ");

                // The local cache is updated only after the reader accepts the value.
                m_dataManager.Set(propertyName, propertyValue);
                this.SetProperty(propertyName, propertyValue);

                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetReaderProperty(" + propertyName + ", " + propertyValue + ") - reader property set");
                return true;
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetReaderProperty(" + propertyName + ", " + propertyValue + ") - Caught exception setting reader property e = " + e.Message);
                return false;
            }
        }

        /// <summary> Sets the command function.</summary>
        ///
        /// <param name="functionName"> Name of the function.</param>
        /// <param name="parameters">   Options for controlling the operation.</param>
        ///
        /// <returns> true if it succeeds, false if it fails.</returns>
        protected bool SetByFunction(string functionName, string parameters)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", "
                + parameters + ") - setting reader property by function call ");

            // For example, "(a=1, b=2)" becomes "a=1, b=2". The arguments are then split on commas
            // and on '='.
            parameters = parameters.TrimStart("(".ToCharArray());
            parameters = parameters.TrimEnd(")".ToCharArray());

            Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", "
                + parameters + ") - building command ");

            NameValueCollection nvc = new NameValueCollection();

            string[] argsList = parameters.Split(",".ToCharArray());

            foreach (string arg in argsList)
            {
                string[] keyValue = arg.Trim().Split("=".ToCharArray());
                // Arguments that are not exactly one key and one value are dropped. For example,
                // "a=b=c" and "flag" are skipped.
                if (keyValue.Length == 2)
                {
                        nvc.Add(keyValue[0], keyValue[1]);
                }
            }

            try
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", "
                    + parameters + ") - sending command ");

                Hashtable ht = m_dataManager.Exec(functionName, nvc);
                if (ht != null)
                {
                    // For functions set property does not return actual parameter,
                    // we'll just set property for the function and parameters
                    // string
                    this.SetProperty(functionName, parameters);
                }
    
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", "
                    + parameters + ") - command sent");

                return (ht != null);
            }
            catch (Exception e)
            {
                Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetByFunction(" + functionName + ", "
                    + parameters + ") - Caught exception setting reader property by function call e = " + e.Message);
                return false;
            }
        }

        /// <summary> Gets the configuration xml. </summary>
        ///
        /// <returns> The configuration xml. </returns>
        protected XmlDocument GetConfigurationXML()
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationXML() - getting reader configuration ");

            string    url;        
            string hostnameOrIpAddress = "";
            string networkMethod = m_dataManager.Get(Mapping.ComManager.networkMethod);
            // An acquisition method of Disabled means there is no IPv4 address, so the IPv6
            // address is used instead.
            if( networkMethod.Equals(Definitions.NetworkIpAcqMethods.Disabled, StringComparison.CurrentCultureIgnoreCase) )
            {
                //IPv6 address - remove the 'mask' from the end and wrap with brackets
                string ip6Address = m_dataManager.Get(Mapping.ComManager.networkIpv6Address);
                string[] ip6Addresses = ip6Address.Split(" ".ToCharArray());
                // For example, "2001:db8::5/64 fe80::1/64" becomes "[2001:db8::5]", which is the
                // bracket form that URLs need for IPv6 literals.
                string[] ip6AddressParts = ip6Addresses[0].Split("/".ToCharArray());
                //Reader only supports one global address - use the first one
                hostnameOrIpAddress = String.Format("[{0}]", ip6AddressParts[0]);
            }
            else
            {
                hostnameOrIpAddress = m_dataManager.Get(Mapping.ComManager.networkIpAddress);
            }
            url = "http://" + hostnameOrIpAddress + CONFIG_URL;
            

            WebRequest webRequest = WebRequest.Create(url);
            Stream webRequestStream = webRequest.GetResponse().GetResponseStream();
            StreamReader streamReader = new StreamReader(webRequestStream);

            string data = "";
            string response = "";
            while (response != null)
            {
                response = streamReader.ReadLine();
                if (response != null)
                {
                    // Lines are joined without separators, so line breaks inside attribute values
                    // are lost.
                    data += response ;
                }
            }
            streamReader.Close();

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(data);

            Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:GetConfigurationXML() - reader configuration received");
            return doc;
        }

        /// <summary> Sets the configuration xml.</summary>
        ///
        /// <param name="xmlDocument">  The xml document.</param>
        protected virtual void SetConfigurationXML(XmlDocument xmlDocument)
        {
            Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetConfigurationXML(" + xmlDocument.LocalName + ") - setting reader configuration ");

            XmlNodeList nodeList = xmlDocument.SelectNodes("//property");

            for (int index = 0; index < nodeList.Count; index++)
            {
                XmlNode node = nodeList.Item(index);

                XmlElement element = (XmlElement)node;

                string propertyName  = element.GetAttribute("name");
                string propertyValue = element.GetAttribute("value");

                // Names ending in ".set" are function calls and take the parenthesised argument
                // form. All other names are plain property writes.
                if( propertyName.EndsWith(".set") )
                {
                    this.SetByFunction(propertyName, propertyValue);
                }
                else
                {
                    this.SetReaderProperty(propertyName, propertyValue);
                }
            }

            Welrivio.Log.Logger.LogMessage("RAPID", "ConfigurationManager:SetConfigurationXML(" + xmlDocument.LocalName + ") - reader configuration set");
        }

    }
}
