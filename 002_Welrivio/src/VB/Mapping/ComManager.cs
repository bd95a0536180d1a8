using Welrivio.Driver;
using Welrivio.Data;
using System;
using System.Collections.Specialized;
using System.Collections;

namespace Welrivio.VB.Mapping
{
    /// <summary>
    /// Used for accessing and managing the SDK and SMC Com files
    /// </summary>
    public class ComManager : BaseManager
    {
        #region setter and getter variables for wiegands 1 - 4

        /// <summary>
        /// Used to set/get the data to be sent on a wiegand control value.
        /// <see cref="s_wiegandControlSendData1"/>
        /// </summary>
        public string WiegandControlSendData1
        {
            get
            {
                // Reads "com.wiegand.1.control.send_data". Returns null on failure, with the
                // reason in m_lastErrorMessage.
                return this.GetWiegandVariable("1", WiegandVariables.ControlSendData);
            }
            set
            {
                // Writes the value as given. Any failure from the data manager is thrown to the
                // caller.
                this.SetWiegandVariable("1", WiegandVariables.ControlSendData, value);
            }
        }

        /// <summary>
        /// Used to set/get the data to be sent on a wiegand control value.
        /// <see cref="s_wiegandControlSendData2"/>
        /// </summary>
        public string WiegandControlSendData2
        {
            get
            {
                return this.GetWiegandVariable("2", WiegandVariables.ControlSendData);
            }
            set
            {
                this.SetWiegandVariable("2", WiegandVariables.ControlSendData, value);
            }
        }

        /// <summary>
        /// Used to set/get the data to be sent on a wiegand control value.
        /// <see cref="s_wiegandControlSendData3"/>
        /// </summary>
        public string WiegandControlSendData3
        {
            get
            {
                return this.GetWiegandVariable("3", WiegandVariables.ControlSendData);
            }
            set
            {
                this.SetWiegandVariable("3", WiegandVariables.ControlSendData, value);
            }
        }

        /// <summary>
        /// Used to set/get the data to be sent on a wiegand control value.
        /// <see cref="s_wiegandControlSendData4"/>
        /// </summary>
        public string WiegandControlSendData4
        {
            get
            {
                return this.GetWiegandVariable("4", WiegandVariables.ControlSendData);
            }
            set
            {
                this.SetWiegandVariable("4", WiegandVariables.ControlSendData, value);
            }
        }

        /// <summary>
        /// Used to set/get the starting position of the bits to be used
        /// from the incoming wiegand frame on interface 1.  The least significant
        /// bit is 0.
        /// <see cref="s_wiegandFrameDataIndex1"/>
        /// </summary>
        public string WiegandFrameDataIndex1
        {
            get
            {
                return this.GetWiegandVariable("1", WiegandVariables.FrameDataIndex);
            }
            set
            {
                this.SetWiegandVariable("1", WiegandVariables.FrameDataIndex, value);
            }
        }

        /// <summary>
        /// Used to set/get the starting position of the bits to be used
        /// from the incoming wiegand frame on interface 2.  The least significant
        /// bit is 0.
        /// <see cref="s_wiegandFrameDataIndex2"/>
        /// </summary>
        public string WiegandFrameDataIndex2
        {
            get
            {
                return this.GetWiegandVariable("2", WiegandVariables.FrameDataIndex);
            }
            set
            {
                this.SetWiegandVariable("2", WiegandVariables.FrameDataIndex, value);
            }
        }

        /// <summary>
        /// Used to set/get the starting position of the bits to be used
        /// from the incoming wiegand frame on interface 3.  The least significant
        /// bit is 0.
        /// <see cref="s_wiegandFrameDataIndex3"/>
        /// </summary>
        public string WiegandFrameDataIndex3
        {
            get
            {
                return this.GetWiegandVariable("3", WiegandVariables.FrameDataIndex);
            }
            set
            {
                this.SetWiegandVariable("3", WiegandVariables.FrameDataIndex, value);
            }
        }

        /// <summary>
        /// Used to set/get the starting position of the bits to be used
        /// from the incoming wiegand frame on interface 4.  The least significant
        /// bit is 0.
        /// <see cref="s_wiegandFrameDataIndex4"/>
        /// </summary>
        public string WiegandFrameDataIndex4
        {
            get
            {
                return this.GetWiegandVariable("4", WiegandVariables.FrameDataIndex);
            }
            set
            {
                this.SetWiegandVariable("4", WiegandVariables.FrameDataIndex, value);
            }
        }

        /// <summary>
        /// Used to set/get the number of bits to be used
        /// from the incoming wiegand frame on interface 1,
        /// starting at frame_data_index.
        /// <see cref="s_wiegandFrameDataLength1"/>
        /// </summary>
        public string WiegandFrameDataLength1
        {
            get
            {
                return this.GetWiegandVariable("1", WiegandVariables.FrameDataLength);
            }
            set
            {
                this.SetWiegandVariable("1", WiegandVariables.FrameDataLength, value);
            }
        }

        /// <summary>
        /// Used to set/get the number of bits to be used from the
        /// incoming wiegand frame on interface 2, starting at frame_data_index.
        /// <see cref="s_wiegandFrameDataLength2"/>
        /// </summary>
        public string WiegandFrameDataLength2
        {
            get
            {
                return this.GetWiegandVariable("2", WiegandVariables.FrameDataLength);
            }
            set
            {
                this.SetWiegandVariable("2", WiegandVariables.FrameDataLength, value);
            }
        }

        /// <summary>
        /// Used to set/get the number of bits to be used from the
        /// incoming wiegand frame on interface 3, starting at frame_data_index.
        /// <see cref="s_wiegandFrameDataLength3"/>
        /// </summary>
        public string WiegandFrameDataLength3
        {
            get
            {
                return this.GetWiegandVariable("3", WiegandVariables.FrameDataLength);
            }
            set
            {
                this.SetWiegandVariable("3", WiegandVariables.FrameDataLength, value);
            }
        }

        /// <summary>
        /// Used to set/get the number of bits to be used from the
        /// incoming wiegand frame on interface 4, starting at frame_data_index.
        /// <see cref="s_wiegandFrameDataLength4"/>
        /// </summary>
        public string WiegandFrameDataLength4
        {
            get
            {
                return this.GetWiegandVariable("4", WiegandVariables.FrameDataLength);
            }
            set
            {
                this.SetWiegandVariable("4", WiegandVariables.FrameDataLength, value);
            }
        }

        /// <summary>
        /// Used to set/get the voltage threshold of the
        /// wiegand sense line on interface 1 in millivolts.
        /// <see cref="s_wiegandPhysicalThold1"/>
        /// </summary>
        public string WiegandPhysicalThold1
        {
            get
            {
                return this.GetWiegandVariable("1", WiegandVariables.PhysicalThold);
            }
            set
            {
                this.SetWiegandVariable("1", WiegandVariables.PhysicalThold, value);
            }
        }

        /// <summary>
        /// Used to set/get the voltage threshold of the
        /// wiegand sense line on interface 2 in millivolts.
        /// <see cref="s_wiegandPhysicalThold2"/>
        /// </summary>
        public string WiegandPhysicalThold2
        {
            get
            {
                return this.GetWiegandVariable("2", WiegandVariables.PhysicalThold);
            }
            set
            {
                this.SetWiegandVariable("2", WiegandVariables.PhysicalThold, value);
            }
        }

        /// <summary>
        /// Used to set/get the voltage threshold of the
        /// wiegand sense line on interface 3 in millivolts.
        /// <see cref="s_wiegandPhysicalThold3"/>
        /// </summary>
        public string WiegandPhysicalThold3
        {
            get
            {
                return this.GetWiegandVariable("3", WiegandVariables.PhysicalThold);
            }
            set
            {
                this.SetWiegandVariable("3", WiegandVariables.PhysicalThold, value);
            }
        }

        /// <summary>
        /// Used to set/get the voltage threshold of the
        /// wiegand sense line on interface 4 in millivolts.
        /// <see cref="s_wiegandPhysicalThold4"/>
        /// </summary>
        public string WiegandPhysicalThold4
        {
            get
            {
                return this.GetWiegandVariable("4", WiegandVariables.PhysicalThold);
            }
            set
            {
                this.SetWiegandVariable("4", WiegandVariables.PhysicalThold, value);
            }
        }

        /// <summary>
        /// Used to set/get the wiegand pulse width in
        /// micro seconds for interface 1.
        /// <see cref="s_wiegandPhysicalTpw1"/>
        /// </summary>
        public string WiegandPhysicalTpw1
        {
            get
            {
                return this.GetWiegandVariable("1", WiegandVariables.PhysicalTpw);
            }
            set
            {
                this.SetWiegandVariable("1", WiegandVariables.PhysicalTpw, value);
            }
        }

        /// <summary>
        /// Used to set/get the wiegand pulse width in
        /// micro seconds for interface 2.
        /// <see cref="s_wiegandPhysicalTpw2"/>
        /// </summary>
        public string WiegandPhysicalTpw2
        {
            get
            {
                return this.GetWiegandVariable("2", WiegandVariables.PhysicalTpw);
            }
            set
            {
                this.SetWiegandVariable("2", WiegandVariables.PhysicalTpw, value);
            }
        }

        /// <summary>
        /// Used to set/get the wiegand pulse width in
        /// micro seconds for interface 3.
        /// <see cref="s_wiegandPhysicalTpw3"/>
        /// </summary>
        public string WiegandPhysicalTpw3
        {
            get
            {
                return this.GetWiegandVariable("3", WiegandVariables.PhysicalTpw);
            }
            set
            {
                this.SetWiegandVariable("3", WiegandVariables.PhysicalTpw, value);
            }
        }

        /// <summary>
        /// Used to set/get the wiegand pulse width in
        /// micro seconds for interface 4.
        /// <see cref="s_wiegandPhysicalTpw4"/>
        /// </summary>
        public string WiegandPhysicalTpw4
        {
            get
            {
                return this.GetWiegandVariable("4", WiegandVariables.PhysicalTpw);
            }
            set
            {
                this.SetWiegandVariable("4", WiegandVariables.PhysicalTpw, value);
            }
        }

        /// <summary>
        /// Used to set/get the wiegand pulse interval in
        /// micro seconds for interface 1.
        /// <see cref="s_wiegandPhysicalTpi1"/>
        /// </summary>
        public string WiegandPhysicalTpi1
        {
            get
            {
                return this.GetWiegandVariable("1", WiegandVariables.PhysicalTpi);
            }
            set
            {
                this.SetWiegandVariable("1", WiegandVariables.PhysicalTpi, value);
            }
        }

        /// <summary>
        /// Used to set/get the wiegand pulse interval in
        /// micro seconds for interface 2.
        /// <see cref="s_wiegandPhysicalTpi2"/>
        /// </summary>
        public string WiegandPhysicalTpi2
        {
            get
            {
                return this.GetWiegandVariable("2", WiegandVariables.PhysicalTpi);
            }
            set
            {
                this.SetWiegandVariable("2", WiegandVariables.PhysicalTpi, value);
            }
        }

        /// <summary>
        /// Used to set/get the wiegand pulse interval in
        /// micro seconds for interface 3.
        /// <see cref="s_wiegandPhysicalTpi3"/>
        /// </summary>
        public string WiegandPhysicalTpi3
        {
            get
            {
                return this.GetWiegandVariable("3", WiegandVariables.PhysicalTpi);
            }
            set
            {
                this.SetWiegandVariable("3", WiegandVariables.PhysicalTpi, value);
            }
        }

        /// <summary>
        /// Used to set/get the wiegand pulse interval in
        /// micro seconds for interface 4.
        /// <see cref="s_wiegandPhysicalTpi4"/>
        /// </summary>
        public string WiegandPhysicalTpi4
        {
            get
            {
                return this.GetWiegandVariable("4", WiegandVariables.PhysicalTpi);
            }
            set
            {
                this.SetWiegandVariable("4", WiegandVariables.PhysicalTpi, value);
            }
        }

        /// <summary>
        /// Used to Get the reader type, min and max values supported
        /// for frame_lengths, which control values are supported, etc.
        /// <see cref="s_wiegandInfo"/>
        /// </summary>
        public string WiegandInfo
        {
            get
            {
                // Info is interface-independent, so the interface is passed as null and the key
                // becomes "com.wiegand.info".
                return this.GetWiegandVariable(null, WiegandVariables.Info);
            }
            set
            {
                this.SetWiegandVariable(null, WiegandVariables.Info, value);
            }
        }

        /// <summary>
        /// Used to set/get if wiegand mode is enabled.
        /// <see cref="s_wiegandEnable"/>
        /// </summary>
        public string WiegandEnable
        {
            get
            {
                // Enable is interface-independent, so the interface is passed as null and the key
                // becomes "com.wiegand.enable".
                return this.GetWiegandVariable(null, WiegandVariables.Enable);
            }
            set
            {
                this.SetWiegandVariable(null, WiegandVariables.Enable, value);
            }
        }
        #endregion

        #region setter and getter variables for wiegand frame format 1 - 4

        /// <summary>
        /// Converts a wiegand frame string
        /// into its equivalent enum value
        /// </summary>
        /// <param name="value">Frame format string</param>
        /// <returns>wiegand frame format type</returns>
        public static WiegandFrameFormatTypes ConvertToWiegandFrameFormatTypes(string value)
        {
            // Array position doubles as the enum value, so index 3 maps "raw_data" to RAW_DATA.
            // The match is exact and case-sensitive, and a null or unrecognised string falls
            // through to INVALID.
            for (var i = 0; i < _wiegandFrameFormatNames.Length; i++)
            {
                if (value == _wiegandFrameFormatNames[i])
                    return (WiegandFrameFormatTypes)i;
            }
            return WiegandFrameFormatTypes.INVALID;
        }
        
        /// <summary>
        /// Used to set/get the wiegand frame format
        /// of type standard_parity, reverse_parity, checksum or raw_data used for interface 1.
        /// </summary>
        public WiegandFrameFormatTypes WiegandFrameFormat1
        {
            get
            {
                // A failed read is swallowed here. The message is kept in m_lastErrorMessage and
                // INVALID is returned, so INVALID can mean either a read failure or a value the
                // reader sent that is not in the names list.
                try
                {
                    string rspValue = m_dataManager.Get(s_wiegandFrameFormat1);
                    return ConvertToWiegandFrameFormatTypes(rspValue);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return WiegandFrameFormatTypes.INVALID;
                }
            }
            set
            {
                // Only 0..3 have a wire name. For example, CHECKSUM (2) is written as "checksum".
                // INVALID or any out-of-range cast throws before anything is sent.
                if ((int)value >= 0 && (int)value < 4)
                { m_dataManager.Set(s_wiegandFrameFormat1, _wiegandFrameFormatNames[(int)value]); }
                else
                { throw new ConnectionException("Invalid wiegand 1 frame format specified"); }
            }
        }

        /// <summary>
        /// Used to set/get the wiegand frame format
        /// of type standard_parity, reverse_parity, checksum or raw_data used for interface 2.
        /// </summary>
        public WiegandFrameFormatTypes WiegandFrameFormat2
        {
            get
            {
                // Failure and unknown values both come back as INVALID. Check m_lastErrorMessage
                // to tell them apart.
                try
                {
                    string rspValue = m_dataManager.Get(s_wiegandFrameFormat2);
                    return ConvertToWiegandFrameFormatTypes(rspValue);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return WiegandFrameFormatTypes.INVALID;
                }
            }
            set
            {
                // Same 0..3 rule as interface 1. Values outside it throw rather than index past
                // the names array.
                if ((int)value >= 0 && (int)value < 4)
                { m_dataManager.Set(s_wiegandFrameFormat2, _wiegandFrameFormatNames[(int)value]); }
                else
                { throw new ConnectionException("Invalid wiegand 2 frame format specified"); }
            }
        }

        /// <summary>
        /// Used to set/get the wiegand frame format
        /// of type standard_parity, reverse_parity, checksum or raw_data used for interface 3.
        /// </summary>
        public WiegandFrameFormatTypes WiegandFrameFormat3
        {
            get
            {
                // Failure and unknown values both come back as INVALID. Check m_lastErrorMessage
                // to tell them apart.
                try
                {
                    string rspValue = m_dataManager.Get(s_wiegandFrameFormat3);
                    return ConvertToWiegandFrameFormatTypes(rspValue);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return WiegandFrameFormatTypes.INVALID;
                }
            }
            set
            {
                // Same 0..3 rule as interface 1. Values outside it throw rather than index past
                // the names array.
                if ((int)value >= 0 && (int)value < 4)
                { m_dataManager.Set(s_wiegandFrameFormat3, _wiegandFrameFormatNames[(int)value]); }
                else
                { throw new ConnectionException("Invalid wiegand 3 frame format specified"); }
            }
        }

        /// <summary>
        /// Used to set/get the wiegand frame format
        /// of type standard_parity, reverse_parity, checksum or raw_data used for interface 4.
        /// </summary>
        public WiegandFrameFormatTypes WiegandFrameFormat4             
        {
            get                                                                         
            {                                                                           
                // Failure and unknown values both come back as INVALID. Check m_lastErrorMessage
                // to tell them apart.
                try
                {
                    string rspValue = m_dataManager.Get(s_wiegandFrameFormat4);     
                    return ConvertToWiegandFrameFormatTypes(rspValue);                  
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return WiegandFrameFormatTypes.INVALID;
                }                                                 
            }                                                                           
            set                                                                         
            {                                                                           
                // Same 0..3 rule as interface 1. Values outside it throw rather than index past
                // the names array.
                if ((int)value >= 0 && (int)value < 4)                                         
                { m_dataManager.Set(s_wiegandFrameFormat4, _wiegandFrameFormatNames[(int)value]); }  
                else                                                                    
                { throw new ConnectionException("Invalid wiegand 4 frame format specified");  }
            }                                                                           
        }
        #endregion

        #region setter and getter variables for wiegand frame endian type 1 - 4

        /// <summary>
        /// Converts wiegand frame endian type string into
        /// a wiegand frame endian type.
        /// </summary>
        /// <param name="value">wiegand frame endian string.</param>
        /// <returns>wiegand frame endian type</returns>
        public static WiegandFrameEndianTypes ConvertToWiegandFrameEndianTypes(string value)
        {
            for (var i = 0; i < _wiegandFrameEndianNames.Length; i++)
            {
                if (value == _wiegandFrameEndianNames[i])
                    return (WiegandFrameEndianTypes)i;
            }
            return WiegandFrameEndianTypes.INVALID;
        }

        /// <summary>
        /// Used to set/get the byte order in which
        /// wiegand frames are represented, big_endian or
        /// little_endian, used for interface 1.
        /// Only relevant if frame_format = raw_data.
        /// </summary>
        public WiegandFrameEndianTypes WiegandFrameEndianType1                   
        {                                                                           
            get                                                                         
            {                                                                           
                // As with the frame format getters, INVALID covers both a failed read and an
                // unrecognised endian string.
                try
                {
                    string rspValue = m_dataManager.Get(s_wiegandFrameEndianType1); 
                    return ConvertToWiegandFrameEndianTypes(rspValue);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return WiegandFrameEndianTypes.INVALID;
                }
            }                                                                           
            set                                                                         
            {                                                                           
                // Only 0 (big_endian) and 1 (little_endian) are sent. INVALID (2) or any other
                // cast throws instead of indexing past the names array.
                if ((int)value >= 0 && (int)value < 2)                                         
                { m_dataManager.Set(s_wiegandFrameEndianType1, _wiegandFrameEndianNames[(int)value]); }  
                else                                                                    
                { throw new ConnectionException("Invalid wiegand 1 frame endian type specified");  }
            }                                                                           
        }

        /// <summary>
        /// Used to set/get the byte order in which
        /// wiegand frames are represented, big_endian or
        /// little_endian, used for interface 2.
        /// Only relevant if frame_format = raw_data.
        /// </summary>
        public WiegandFrameEndianTypes WiegandFrameEndianType2                   
        {                                                                           
            get                                                                         
            {                                                                           
                // INVALID covers both a failed read and an unrecognised endian string.
                try
                {
                    string rspValue = m_dataManager.Get(s_wiegandFrameEndianType2); 
                    return ConvertToWiegandFrameEndianTypes(rspValue);                  
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return WiegandFrameEndianTypes.INVALID;
                }
            }                                                                           
            set                                                                         
            {                                                                           
                // Same 0..1 rule as interface 1.
                if ((int)value >= 0 && (int)value < 2)                                         
                { m_dataManager.Set(s_wiegandFrameEndianType2, _wiegandFrameEndianNames[(int)value]); }  
                else                                                                    
                { throw new ConnectionException("Invalid wiegand 2 frame endian type specified");  }
            }                                                                           
        }

        /// <summary>
        /// Used to set/get the byte order in which
        /// wiegand frames are represented, big_endian or
        /// little_endian, used for interface 3.
        /// Only relevant if frame_format = raw_data.
        /// </summary>
        public WiegandFrameEndianTypes WiegandFrameEndianType3                   
        {                                                                           
            get                                                                         
            {                                                                           
                // INVALID covers both a failed read and an unrecognised endian string.
                try
                {
                    string rspValue = m_dataManager.Get(s_wiegandFrameEndianType3); 
                    return ConvertToWiegandFrameEndianTypes(rspValue);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return WiegandFrameEndianTypes.INVALID;
                }
            }                                                                           
            set                                                                         
            {                                                                           
                // Same 0..1 rule as interface 1.
                if ((int)value >= 0 && (int)value < 2)                                         
                { m_dataManager.Set(s_wiegandFrameEndianType3, _wiegandFrameEndianNames[(int)value]); }  
                else                                                                    
                { throw new ConnectionException("Invalid wiegand 3 frame endian type specified");  }
            }                                                                           
        }

        /// <summary>
        /// Used to set/get the byte order in which
        /// wiegand frames are represented, big_endian or
        /// little_endian, used for interface 4.
        /// Only relevant if frame_format = raw_data.
        /// </summary>
        public WiegandFrameEndianTypes WiegandFrameEndianType4                   
        {                                                                           
            get                                                                         
            {                                                                           
                // INVALID covers both a failed read and an unrecognised endian string.
                try
                {
                    string rspValue = m_dataManager.Get(s_wiegandFrameEndianType4); 
                    return ConvertToWiegandFrameEndianTypes(rspValue);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return WiegandFrameEndianTypes.INVALID;
                }
            }                                                                           
            set                                                                         
            {                                                                           
                // Same 0..1 rule as interface 1.
                if ((int)value >= 0 && (int)value < 2)                                         
                { m_dataManager.Set(s_wiegandFrameEndianType4, _wiegandFrameEndianNames[(int)value]); }  
                else                                                                    
                { throw new ConnectionException("Invalid wiegand 4 frame endian type specified");  }
            }                                                                           
        }
        #endregion

        /// <summary>
        /// Used to restore wiegand configurations to their original values.
        /// Any settings not originally set in the reader's configuration file will revert to their defaults.
        /// </summary>
        /// <returns>Success(true) or fail</returns>
        public bool WiegandReset()
        {
            try
            {
                // The reset command takes no arguments, so an empty collection is passed.
                NameValueCollection valueDictionary = new NameValueCollection();
                m_dataManager.Exec(s_wiegandReset, valueDictionary);
                
                // True only means Exec did not throw. Any result it returns is ignored.
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                // The failure reason is kept in m_lastErrorMessage, since the exception itself is
                // not passed on.
                return false;
            }
        }

        /// <summary>
        ///  Used for accessing the wiegand variables of the connection
        /// </summary>
        /// <param name="wiegandInterface">The interface number: 1, 2, 3, 4, or null if variable is independant of the interface.</param>
        /// <param name="variable">Name of variable you want to access, <see cref="WiegandVariables"/></param>
        /// <returns>Variable that was requested from the connection, otherwise null</returns>
        public string GetWiegandVariable(string wiegandInterface, string variable)
        {
            // The key is built by inserting the interface between the prefix and the variable
            // suffix. For example, "2" with FrameDataLength gives
            // "com.wiegand.2.frame.data_length", and null with Enable gives "com.wiegand.enable".
            // The result must match the s_ constants below.
            string key;
            if (wiegandInterface == null)
                key = string.Format("com.wiegand.{0}", variable);
            else
                key = string.Format("com.wiegand.{0}.{1}", wiegandInterface, variable);

            // Errors are not rethrown. The caller gets null and the message is left in
            // m_lastErrorMessage, so null can also mean the read failed.
            try
            {
                return m_dataManager.Get(key);
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return null;
            }
        }
        
        /// <summary>
        /// Sets the wiegand connection data
        /// </summary>
        /// <param name="wiegandInterface">The interface number: 1, 2, 3, 4</param>
        /// <param name="variable">The variable to edit, <see cref="WiegandVariables"/></param>
        /// <param name="value">The value of the variable</param>
        public void SetWiegandVariable(string wiegandInterface, string variable, string value)
        {
            // The key is built the same way as in GetWiegandVariable, so both methods address the
            // same variable for the same arguments.
            string key;
            if (wiegandInterface == null)
                key = string.Format("com.wiegand.{0}", variable);
            else
                key = string.Format("com.wiegand.{0}.{1}", wiegandInterface, variable);

            // Unlike the getter, this method lets the data manager's exceptions reach the caller.
            m_dataManager.Set(key, value);
        }

        #region setter and getter variables for event
        /// <summary>
        /// Used to set/get the time delay before resuming
        /// event logging after receiving a
        /// EventLogOverflowError.  Time in seconds.
        /// </summary>
        public string EventOverflowBackoffTime
        {
            get
            {
                try
                {
                    // This getter pattern is repeated for every plain string setting: any
                    // exception is recorded in m_lastErrorMessage and null is returned. Setters
                    // pass exceptions through.
                    return m_dataManager.Get(s_eventOverflowBackoffTime);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                // There is no try/catch on writes, so the caller has to handle exceptions from the
                // data manager.
                m_dataManager.Set(s_eventOverflowBackoffTime, value);
            }
        }
        #endregion

        #region setter and getter variables for network
        /// <summary>
        /// Used to set/get the DNS servers.
        /// List of IP addresses separated by semicolons.
        /// </summary>
        public string NetworkDnsServers
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkDnsServers);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkDnsServers, value);
            }
        }

        /// <summary>
        /// Used to set/get the domain search list returned by DHCP.
        /// </summary>
        public string NetworkDomainList
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkDomainList);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkDomainList, value);
            }
        }

        /// <summary>
        /// Used to set/get the domain name returned by DHCP.
        /// </summary>
        public string NetworkDomainname
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkDomainname);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkDomainname, value);
            }
        }

        /// <summary>
        /// Used to set/get the host name returned by DHCP.
        /// </summary>
        public string NetworkHostname
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkHostname);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkHostname, value);
            }
        }

        /// <summary>
        /// Used to set/get the NTP servers used
        /// by the reader, separated by a comma.
        /// </summary>
        public string NetworkNtpServers
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkNtpServers);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkNtpServers, value);
            }
        }

        /// <summary>
        /// Used to set/get the delay time in seconds after which, 
        /// if no at inactivity has been seen on a connection, 
        /// the reader will shutdown the connection.
        /// </summary>
        public string NetworkTcpkeepalive
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkTcpkeepalive);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkTcpkeepalive, value);
            }
        }

        /// <summary>
        /// Used to Get the default gateway.
        /// This variable is not settable using the connection interface.
        /// <see cref="s_networkDefaultGateway"/>
        /// </summary>
        public string NetworkDefaultGateway
        {
            get
            {
                try
                {
                    // This property has no setter, because the reader does not accept writes to
                    // this variable over the connection.
                    return m_dataManager.Get(s_networkDefaultGateway);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get the IPv6 default gateway.
        /// This variable is not settable using the connection interface.
        /// <see cref="s_networkIpv6DefaultGateway"/>
        /// </summary>
        public string NetworkIpv6DefaultGateway
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkIpv6DefaultGateway);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get the current IP address.
        /// This variable is not settable using the connection interface.
        /// <see cref="s_networkIpAddress"/>
        /// </summary>
        public string NetworkIpAddress
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkIpAddress);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get the IPv6 address.
        /// This variable is not settable using the connection interface.
        /// <see cref="s_networkIpv6Address"/>
        /// </summary>
        public string NetworkIpv6Address
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkIpv6Address);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// This property is read-only, and on a failed read it returns null with the message stored
        /// in m_lastErrorMessage.
        /// </summary>
        public string NetworkMacAddress
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkMacAddress);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// This property is read-only. Address assignment is changed through NetworkSet, not
        /// through this property.
        /// </summary>
        public string NetworkMethod
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkMethod);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// This property is read-only. Use NetworkSet to change the IPv6 method.
        /// </summary>
        public string NetworkIpv6Method
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkIpv6Method);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// This property is read-only and reports the link mode string from the reader.
        /// </summary>
        public string NetworkSettings
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkSettings);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get the subnet mask.
        /// This variable is not settable using the connection interface.
        /// <see cref="s_networkSubnetMask"/>
        /// </summary>
        public string NetworkSubnetMask
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkSubnetMask);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get or Set if the discovery autonomous callback is enabled.
        /// Typically this value should be set to "false" when connected.
        /// </summary>
        public string NetworkDiscoveryAutonomous
        {
            get
            {

                try
                {
                    // Returns the raw string from the reader. It is not parsed as a boolean.
                    return m_dataManager.Get(s_networkDiscoveryAutonomous);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                // The value is written as text, so the caller must supply the literal the reader
                // expects, for example "false".
                m_dataManager.Set(s_networkDiscoveryAutonomous, value);
            }
        }

        /// <summary>
        /// IP address from which to listen to discovery request
        /// </summary>
        public string NetworkDiscoveryRequestAddress
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkDiscoveryRequestAddress);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkDiscoveryRequestAddress, value);
            }
        }

        /// <summary>
        /// IP address from which to listen to discovery request
        /// </summary>
        public string NetworkDiscoveryIpv6RequestAddress
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkDiscoveryIpv6RequestAddress);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkDiscoveryIpv6RequestAddress, value);
            }
        }

        /// <summary>
        /// IP address to which to send discovery reply message
        /// </summary>
        public string NetworkDiscoveryResponseAddress
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkDiscoveryResponseAddress);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkDiscoveryResponseAddress, value);
            }
        }

        /// <summary>
        /// IP address to which to send discovery reply message
        /// </summary>
        public string NetworkDiscoveryIpv6ResponseAddress
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkDiscoveryIpv6ResponseAddress);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkDiscoveryIpv6ResponseAddress, value);
            }
        }

        /// <summary>
        /// IP address of syslog#1 recipient
        /// </summary>
        public string NetworkSyslogRemote1IpAddress
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkSyslogRemote1IpAddress);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkSyslogRemote1IpAddress, value);
            }
        }

        /// <summary>
        /// log level threshold sent to syslog#1 recipient
        /// <see cref="LogLevel"/>
        /// </summary>
        public string NetworkSyslogRemote1LogLevel
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkSyslogRemote1LogLevel);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkSyslogRemote1LogLevel, value);
            }
        }

        /// <summary>
        /// IP address of syslog#2 recipient
        /// </summary>
        public string NetworkSyslogRemote2IpAddress
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkSyslogRemote2IpAddress);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkSyslogRemote2IpAddress, value);
            }
        }

        /// <summary>
        /// log level threshold sent to syslog#2 recipient
        /// <see cref="LogLevel"/>
        /// </summary>
        public string NetworkSyslogRemote2LogLevel
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkSyslogRemote2LogLevel);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                m_dataManager.Set(s_networkSyslogRemote2LogLevel, value);
            }
        }

        /// <summary>
        /// port number at which to listen to for reader commands
        /// This property is deprecated as of firmware version 3.5
        /// </summary>
        public string NetworkReaderCmdPort
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkReaderCmdPort);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                // Changing this port can drop the current connection, per the constant's
                // documentation.
                m_dataManager.Set(s_networkReaderCmdPort, value);
            }
        }

        /// <summary>
        /// port number at which to fire reader events.  
        /// Changing this will disconnect (aka inhibit until event recipient resets) the recipient 
        /// in the current handler.  Must be fully-qualified in non-discovery (port-scan) mode but 
        /// the port number alone is acceptable during discovery.
        /// This property is deprecated as of firmware version 3.5
        /// </summary>
        public string NetworkReaderEventPort
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_networkReaderEventPort);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                // Changing this port can drop the current event recipient, per the constant's
                // documentation.
                m_dataManager.Set(s_networkReaderEventPort, value);
            }
        }
        #endregion

        #region setter and getter variables for serial
        /// <summary>
        /// Used to Get the current value of serial_baudrate setting.
        /// This setting can only be changed using serial_set exec 
        /// (which will invalidate this connection).
        /// </summary>
        public string SerialBaudrate
        {
            get
            {
                try
                {
                    // This property is read-only. Change the baud rate with SerialSet, which
                    // invalidates the connection.
                    return m_dataManager.Get(s_serialBaudrate);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get the current value of serial_databits setting.
        /// This setting can only be changed using serial_set exec 
        /// (which will invalidate this connection).
        /// </summary>
        public string SerialDatabits
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_serialDatabits);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get the current value of serial_echo setting.
        /// This setting can only be changed using serial_set exec 
        /// (which will invalidate this connection).
        /// </summary>
        public string SerialEcho
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_serialEcho);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get the current value of serial_parity setting.
        /// This setting can only be changed using serial_set exec 
        /// (which will invalidate this connection).
        /// </summary>
        public string SerialParity
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_serialParity);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Unlike the other serial values, rawmode can be set directly as well as through
        /// SerialSet.
        /// </summary>
        public string SerialRawmode
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_serialRawmode);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
            set
            {
                // The value is written as given, and exceptions reach the caller.
                m_dataManager.Set(s_serialRawmode, value);
            }
        }

        /// <summary>
        /// Used to Get the current value of serial settings.
        /// This setting can only be changed using serial_set exec 
        /// (which will invalidate this connection).
        /// </summary>
        public string SerialSettings
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_serialSettings);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// Used to Get the current value of serial_stopbits setting.
        /// This setting can only be changed using serial_set exec 
        /// (which will invalidate this connection).
        /// </summary>
        public string SerialStopbits
        {
            get
            {
                try
                {
                    return m_dataManager.Get(s_serialStopbits);
                }
                catch (Exception ex)
                {
                    m_lastErrorMessage = ex.Message;
                    return null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of <see cref="ComManager"/>
        /// </summary>
        /// <param name="dataManager">The data manager that allows the object to use the data and command connections</param>
        public ComManager(DataManager dataManager)
            : base(dataManager)
        { }

        /// <summary>
        /// Used to Execute a connection_table command.
        /// </summary>
        /// <returns>Hashtable with local/remote 
        ///		host and port on success, otherwise null.</returns>
        public Hashtable NetworkConnectionTable()
        {
            try
            {
                // The connection table command takes no arguments.
                NameValueCollection valueDictionary = new NameValueCollection();
                Hashtable retTable = m_dataManager.Exec(s_networkConnectionTable, valueDictionary);
                // The table from Exec is returned unchanged.
                return retTable;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                // Null here always means Exec threw, and the reason is kept in m_lastErrorMessage.
                return null;
            }
        }

        /// <summary>
        /// Used to Execute network_ping command.
        /// </summary>
        /// <param name="ip_address">IP address to ping.</param>
        /// <returns>True on success, false on failure.</returns>
        public bool NetworkPing(string ip_address)
        {
            try
            {
                NameValueCollection valueDictionary = new NameValueCollection();
                // The parameter key must be "ip_address", the name the ping command expects.
                valueDictionary["ip_address"] = ip_address;
                m_dataManager.Exec(s_networkPing, valueDictionary);

                // True only means the command ran without an exception. The ping output is
                // discarded.
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Used to Execute network_set command.
        /// All fields are required.
        /// </summary>
        /// <param name="method">static or dynamic(DHCP).</param>
        /// <param name="ip_address">New IP address.</param>
        /// <param name="subnet_mask">New subnet mask.</param>
        /// <param name="default_gateway">New default gateway.</param>
        /// <param name="ipv6_method">static or dynamic(DHCP).</param>
        /// <param name="ipv6_address">New IPv6 address.</param>
        /// <param name="ipv6_default_gateway">New IPv6 default gateway.</param>
        /// <returns>True on success, false on failure.</returns>
        public bool NetworkSet(string method, string ip_address, string subnet_mask, 
            string default_gateway, string ipv6_method, string ipv6_address, 
            string ipv6_default_gateway)
        {
            try
            {
                NameValueCollection valueDictionary = new NameValueCollection();
                // All seven keys are always sent, including null values, because network_set
                // requires every field.
                valueDictionary["method"] = method;
                valueDictionary["ip_address"] = ip_address;
                valueDictionary["subnet_mask"] = subnet_mask;
                valueDictionary["default_gateway"] = default_gateway;
                valueDictionary["ipv6_method"] = ipv6_method;
                valueDictionary["ipv6_address"] = ipv6_address;
                valueDictionary["ipv6_default_gateway"] = ipv6_default_gateway;
                // A new address can make the current connection unreachable after this call. A
                // false result only reflects an exception raised during Exec.
                m_dataManager.Exec(s_networkSet, valueDictionary);

                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Used to Execute serial_console command.
        /// </summary>
        /// <param name="program">sdk or linux.</param>
        /// <returns>True on success, false on failure.</returns>
        public bool SerialConsole(string program)
        {
            try
            {
                NameValueCollection valueDictionary = new NameValueCollection();
                // The program value is passed through unchecked. The reader decides what it
                // accepts.
                valueDictionary["program"] = program;
                m_dataManager.Exec(s_serialConsole, valueDictionary);

                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Used to Execute serial_set command.
        /// All fields are required.
        /// Connection is invalidated since these
        /// settings take effect immediately.  
        /// If in Raw Mode, SetComPort must be completed
        /// before calling this to ensure settings take
        /// effect on the reader's port.
        /// </summary>
        /// <param name="baudrate">New baud rate.</param>
        /// <param name="databits">New number of data bits.</param>
        /// <param name="stopbits">New number of stop bits.</param>
        /// <param name="parity">New type of parity.</param>
        /// <param name="echo">New value of echo.</param>
        /// <param name="rawmode">New value of rawmode.</param>
        /// <returns>True on success, false on failure.</returns>
        public bool SerialSet(string baudrate, string databits, string stopbits, 
            string parity, string echo, string rawmode)
        {
            try
            {
                NameValueCollection valueDictionary = new NameValueCollection();
                // All six keys are always sent, because serial_set requires every field.
                valueDictionary["baudrate"] = baudrate;
                valueDictionary["databits"] = databits;
                valueDictionary["stopbits"] = stopbits;
                valueDictionary["parity"] = parity;
                valueDictionary["echo"] = echo;
                valueDictionary["rawmode"] = rawmode;
                // These settings take effect immediately and invalidate the connection, so later
                // calls on this object may fail until a new connection is made.
                m_dataManager.Exec(s_serialSet, valueDictionary);

                // True only means Exec did not throw. The connection may already be unusable by
                // this point.
                return true;
            }
            catch (Exception ex)
            {
                m_lastErrorMessage = ex.Message;
                return false;
            }
        }

        #region globalized variables
        /// <summary>
        /// These are suffixes, not full keys. GetWiegandVariable and SetWiegandVariable prepend
        /// "com.wiegand." and, when given, the interface number.
        /// </summary>
        public static class WiegandVariables
        {
            /// <summary>
            /// "com.wiegand.enable"
            /// Used to set/get if wiegand mode is enabled.
            /// </summary>
            public static String Enable = "enable";

            /// <summary>
            /// "com.wiegand.info"
            /// Used to Get the reader type, min and max values supported
            /// for frame_lengths, which control values are supported, etc.
            /// </summary>
            public static String Info = "info";

            /// <summary>
            /// "com.wiegand.X.physical.tpi"
            /// Used to set/get the wiegand pulse interval in micro seconds for interface X.
            /// </summary>
            public static String PhysicalTpi = "physical.tpi";

            /// <summary>
            /// "com.wiegand.X.physical.tpw"
            /// Used to set/get the wiegand pulse width in micro seconds for interface X.
            /// </summary>
            public static String PhysicalTpw = "physical.tpw";

            /// <summary>
            /// "com.wiegand.X.physical.thold"
            /// Used to set/get the voltage threshold of the wiegand sense line on interface X in millivolts.
            /// </summary>
            public static String PhysicalThold = "physical.thold";

            /// <summary>
            /// "com.wiegand.X.frame.data_length"
            /// Used to set/get the number of bits to be used from the incoming wiegand frame on interface X, starting at frame_data_index.
            /// <see cref="s_wiegandFrameDataLength1"/>
            /// </summary>
            public static String FrameDataLength = "frame.data_length";

            /// <summary>
            /// "com.wiegand.X.frame.data_index"
            /// Used to set/get the starting position of the bits to be used from the incoming wiegand frame on interface X.
            /// The least significant bit is 0.
            /// <see cref="s_wiegandFrameDataIndex1"/>
            /// </summary>
            public static String FrameDataIndex = "frame.data_index";

            /// <summary>
            /// "com.wiegand.X.control.send_data"
            /// Used to set/get the data to be sent on a wiegand control value.
            /// <see cref="s_wiegandControlSendData1"/>
            /// </summary>
            public static String ControlSendData = "control.send_data";
        }

        /// <summary>
        /// The order must stay aligned with WiegandFrameFormatTypes, because conversion in both
        /// directions uses the array index as the enum value. INVALID deliberately has no entry
        /// here.
        /// </summary>
        private static string[] _wiegandFrameFormatNames = new string[] { "standard_parity", "reverse_parity", "checksum", "raw_data" };
        /// <summary>
        /// wiegand frame format valid values
        /// </summary>
        public enum WiegandFrameFormatTypes
        {
            STANDARD_PARITY,
            REVERSE_PARITY,
            CHECKSUM,
            RAW_DATA,
            /// <summary>
            /// INVALID is 4, one past the last name, so the setters' "&lt; 4" check rejects it.
            /// Adding a format means updating the names array, this enum and all four range checks
            /// together.
            /// </summary>
            INVALID
        };

        /// <summary>
        /// The order must stay aligned with WiegandFrameEndianTypes, because the index is cast
        /// straight to the enum. INVALID deliberately has no entry here.
        /// </summary>
        private static string[] _wiegandFrameEndianNames = new string[] { "big_endian", "little_endian" };
        /// <summary>
        /// wiegand frame endian type valid values
        /// </summary>
        public enum WiegandFrameEndianTypes
        {
            BIG_ENDIAN,
            LITTLE_ENDIAN,
            /// <summary>
            /// INVALID is 2, one past the last name, so the endian setters' "&lt; 2" check rejects
            /// it.
            /// </summary>
            INVALID
        };

        /// <summary>"com.wiegand.1.control.send_data"</summary>
        public static string s_wiegandControlSendData1 = "com.wiegand.1.control.send_data";

        /// <summary>"com.wiegand.2.control.send_data"</summary>
        public static string s_wiegandControlSendData2 = "com.wiegand.2.control.send_data";

        /// <summary>"com.wiegand.3.control.send_data"</summary>
        public static string s_wiegandControlSendData3 = "com.wiegand.3.control.send_data";

        /// <summary>"com.wiegand.4.control.send_data"</summary>
        public static string s_wiegandControlSendData4 = "com.wiegand.4.control.send_data";

        /// <summary>"com.wiegand.1.frame.data_index"</summary>
        public static string s_wiegandFrameDataIndex1 = "com.wiegand.1.frame.data_index";

        /// <summary>"com.wiegand.2.frame.data_index"</summary>
        public static string s_wiegandFrameDataIndex2 = "com.wiegand.2.frame.data_index";

        /// <summary>"com.wiegand.3.frame.data_index"</summary>
        public static string s_wiegandFrameDataIndex3 = "com.wiegand.3.frame.data_index";

        /// <summary>"com.wiegand.4.frame.data_index"</summary>
        public static string s_wiegandFrameDataIndex4 = "com.wiegand.4.frame.data_index";

        /// <summary>"com.wiegand.1.frame.data_length"</summary>
        public static string s_wiegandFrameDataLength1 = "com.wiegand.1.frame.data_length";

        /// <summary>"com.wiegand.2.frame.data_length"</summary>
        public static string s_wiegandFrameDataLength2 = "com.wiegand.2.frame.data_length";

        /// <summary>"com.wiegand.3.frame.data_length"</summary>
        public static string s_wiegandFrameDataLength3 = "com.wiegand.3.frame.data_length";

        /// <summary>"com.wiegand.4.frame.data_length"</summary>
        public static string s_wiegandFrameDataLength4 = "com.wiegand.4.frame.data_length";

        /// <summary>"com.wiegand.1.physical.thold"</summary>
        public static string s_wiegandPhysicalThold1 = "com.wiegand.1.physical.thold";

        /// <summary>"com.wiegand.2.physical.thold"</summary>
        public static string s_wiegandPhysicalThold2 = "com.wiegand.2.physical.thold";

        /// <summary>"com.wiegand.3.physical.thold"</summary>
        public static string s_wiegandPhysicalThold3 = "com.wiegand.3.physical.thold";

        /// <summary>"com.wiegand.4.physical.thold"</summary>
        public static string s_wiegandPhysicalThold4 = "com.wiegand.4.physical.thold";

        /// <summary>"com.wiegand.1.physical.tpw"</summary>
        public static string s_wiegandPhysicalTpw1 = "com.wiegand.1.physical.tpw";

        /// <summary>"com.wiegand.2.physical.tpw"</summary>
        public static string s_wiegandPhysicalTpw2 = "com.wiegand.2.physical.tpw";

        /// <summary>"com.wiegand.3.physical.tpw"</summary>
        public static string s_wiegandPhysicalTpw3 = "com.wiegand.3.physical.tpw";

        /// <summary>"com.wiegand.4.physical.tpw"</summary>
        public static string s_wiegandPhysicalTpw4 = "com.wiegand.4.physical.tpw";

        /// <summary>"com.wiegand.1.physical.tpi"</summary>
        public static string s_wiegandPhysicalTpi1 = "com.wiegand.1.physical.tpi";

        /// <summary>"com.wiegand.2.physical.tpi"</summary>
        public static string s_wiegandPhysicalTpi2 = "com.wiegand.2.physical.tpi";

        /// <summary>"com.wiegand.3.physical.tpi"</summary>
        public static string s_wiegandPhysicalTpi3 = "com.wiegand.3.physical.tpi";

        /// <summary>"com.wiegand.4.physical.tpi"</summary>
        public static string s_wiegandPhysicalTpi4 = "com.wiegand.4.physical.tpi";

        /// <summary>"com.wiegand.info"</summary>
        public static string s_wiegandInfo = "com.wiegand.info";

        /// <summary>"com.wiegand.enable"</summary>
        public static string s_wiegandEnable = "com.wiegand.enable";

        /// <summary>"com.wiegand.1.frame.format"</summary>
        public static string s_wiegandFrameFormat1 = "com.wiegand.1.frame.format";

        /// <summary>"com.wiegand.2.frame.format"</summary>
        public static string s_wiegandFrameFormat2 = "com.wiegand.2.frame.format";

        /// <summary>"com.wiegand.3.frame.format"</summary>
        public static string s_wiegandFrameFormat3 = "com.wiegand.3.frame.format";

        /// <summary>"com.wiegand.4.frame.format"</summary>
        public static string s_wiegandFrameFormat4 = "com.wiegand.4.frame.format";

        /// <summary>"com.wiegand.1.frame.endian_type"</summary>
        public static string s_wiegandFrameEndianType1 = "com.wiegand.1.frame.endian_type";

        /// <summary>"com.wiegand.2.frame.endian_type"</summary>
        public static string s_wiegandFrameEndianType2 = "com.wiegand.2.frame.endian_type";

        /// <summary>"com.wiegand.3.frame.endian_type"</summary>
        public static string s_wiegandFrameEndianType3 = "com.wiegand.3.frame.endian_type";

        /// <summary>"com.wiegand.4.frame.endian_type"</summary>
        public static string s_wiegandFrameEndianType4 = "com.wiegand.4.frame.endian_type";

        /// <summary>
        /// Used to restore wiegand configurations to their original values.
        /// Any settings not originally set in the reader's configuration file 
        /// will revert to their defaults.
        /// "com.wiegand.reset"
        /// </summary>
        public static string s_wiegandReset = "com.wiegand.reset";

        /// <summary>
        /// Used to set/get the time delay before resuming event logging after receiving a EventLogOverflowError.  
        /// Time in seconds.
        /// "com.event.overflow_backoff_time"
        /// </summary>
        public static string s_eventOverflowBackoffTime = "com.event.overflow_backoff_time";

        /// <summary>
        /// Used to set/get the DNS servers.  
        /// The DNS server search order for domains without a dot 
        /// (RFC883 domain.name.root) is NOT configurable.
        /// The legal range is 0..5.  
        /// List of IP addresses separated by semicolons.
        /// "com.network.dns_servers"
        /// </summary>
        public static string s_networkDnsServers = "com.network.dns_servers";

        /// <summary>
        /// Used to set/get the domain search list returned by DHCP.  
        /// "com.network.domain_list"  
        /// </summary>
        public static string s_networkDomainList = "com.network.domain_list";

        /// <summary>
        /// Used to set/get the domain name returned by DHCP.  
        /// If DNS returns a domain name, that name takes precedence.
        /// "com.network.domainname"
        /// </summary>
        public static string s_networkDomainname = "com.network.domainname";

        /// <summary>
        /// Used to set/get the host name returned by DHCP.
        /// "com.network.hostname"
        /// </summary>
        public static string s_networkHostname = "com.network.hostname";

        /// <summary>
        /// Used to set/get the NTP servers used by the reader, 
        /// separated by a comma.
        /// "com.network.ntp_servers"
        /// </summary>
        public static string s_networkNtpServers = "com.network.ntp_servers";

        /// <summary>
        /// Used to set/get the delay, in seconds, after which, 
        /// if no at inactivity has been seen on a connection, 
        /// the reader will shutdown the connection.
        /// "com.network.tcpkeepalive"
        /// </summary>
        public static string s_networkTcpkeepalive = "com.network.tcpkeepalive";

        /// <summary>
        /// Used to Get the default gateway.  
        /// This variable is not settable using the connection interface.
        /// "com.network.1.default_gateway"
        /// </summary>
        public static string s_networkDefaultGateway = "com.network.1.default_gateway";

        /// <summary>
        /// Used to Get the IPv6 default gateway.  
        /// This variable is not settable using the connection interface.
        /// "com.network.1.ipv6_default_gateway"
        /// </summary>
        public static string s_networkIpv6DefaultGateway = "com.network.1.ipv6_default_gateway";

        /// <summary>
        /// Used to Get the current IP address.  
        /// This variable is not settable using the connection interface.
        /// "com.network.1.ip_address"
        /// </summary>
        public static string s_networkIpAddress = "com.network.1.ip_address";

        /// <summary>
        /// Used to Get the IPv6 address.  
        /// This variable is not settable using the connection interface.
        /// "com.network.1.ipv6_address"
        /// </summary>
        public static string s_networkIpv6Address = "com.network.1.ipv6_address";

        /// <summary>
        /// Read-only key on network interface 1, used by NetworkMacAddress.
        /// </summary>
        public static string s_networkMacAddress = "com.network.1.mac_address";

        /// <summary>
        /// Read-only key used by NetworkMethod. It is changed through NetworkSet.
        /// </summary>
        public static string s_networkMethod = "com.network.1.method";

        /// <summary>
        /// ipv6_network_method.  static or dynamic(DHCP).  
        /// This variable is not settable using the connection interface.  
        /// </summary>
        public static string s_networkIpv6Method = "com.network.1.ipv6_method";

        /// <summary>
        /// network_settings.  half_duplex_10mb, full_duplex_10mb, half_duplex_100mb or full_duplex_100mb
        /// This variable is not settable using the connection interface.  
        /// </summary>
        public static string s_networkSettings = "com.network.1.settings";

        /// <summary>
        /// Used to Get the subnet mask.  
        /// This variable is not settable using the connection interface.
        /// </summary>
        public static string s_networkSubnetMask = "com.network.1.subnet_mask";

        /// <summary>
        /// Used to Get or Set if the discovery autonomous callback is enabled.  
        /// Typically this value should be set to "false" when connected.
        /// </summary>
        public static string s_networkDiscoveryAutonomous = "com.network.discovery.autonomous";

        /// <summary>
        /// IP address from which to listen to discovery request
        /// </summary>
        public static string s_networkDiscoveryRequestAddress = "com.network.discovery.request_address";

        /// <summary>
        /// IP address from which to listen to discovery request
        /// </summary>
        public static string s_networkDiscoveryIpv6RequestAddress = "com.network.discovery.ipv6_request_address";

        /// <summary>
        /// IP address to which to send discovery reply message
        /// </summary>
        public static string s_networkDiscoveryResponseAddress = "com.network.discovery.response_address";

        /// <summary>
        /// IP address to which to send discovery reply message
        /// </summary>
        public static string s_networkDiscoveryIpv6ResponseAddress = "com.network.discovery.ipv6_response_address";

        /// <summary>
        /// IP address of syslog#1 recipient
        /// </summary>
        public static string s_networkSyslogRemote1IpAddress = "com.network.syslog.remote.1.ip_address";

        /// <summary>
        /// log level threshold sent to syslog#1 recipient
        /// </summary>
        public static string s_networkSyslogRemote1LogLevel = "com.network.syslog.remote.1.log_level";

        /// <summary>
        /// IP address of syslog#2 recipient
        /// </summary>
        public static string s_networkSyslogRemote2IpAddress = "com.network.syslog.remote.2.ip_address";

        /// <summary>
        /// log level threshold sent to syslog#2 recipient
        /// </summary>
        public static string s_networkSyslogRemote2LogLevel = "com.network.syslog.remote.2.log_level";

        /// <summary>
        /// port number at which to listen to for reader commands.  
        /// Changing this will disconnect the connection in the current connection handler.
        /// This field is deprecated in the firmware version 3.5 
        /// because the command and event have been merged into a single channel.
        /// </summary>
        public static string s_networkReaderCmdPort = "com.network.reader.cmd_port";

        /// <summary>
        /// port number at which to fire reader events.
        /// Changing this will disconnect (aka inhibit until event recipient resets) the recipient 
        /// in the current handler.  Must be fully-qualified in non-discovery (port-scan) mode but 
        /// the port number alone is acceptable during discovery.
        /// This field is deprecated in the firmware version 3.5 
        /// because the command and event have been merged into a single channel.
        /// </summary>
        public static string s_networkReaderEventPort = "com.network.reader.event_port";

        /// <summary>"com.serial.baudrate"</summary>
        public static string s_serialBaudrate = "com.serial.baudrate";

        /// <summary>"com.serial.databits"</summary>
        public static string s_serialDatabits = "com.serial.databits";

        /// <summary>"com.serial.echo"</summary>
        public static string s_serialEcho = "com.serial.echo";

        /// <summary>"com.serial.parity"</summary>
        public static string s_serialParity = "com.serial.parity";
        
        /// <summary>
        /// Writable key used by SerialRawmode.
        /// </summary>
        public static string s_serialRawmode = "com.serial.rawmode";

        /// <summary>"com.serial.settings"</summary>
        public static string s_serialSettings = "com.serial.settings";

        /// <summary>"com.serial.stopbits"</summary>
        public static string s_serialStopbits = "com.serial.stopbits";

        /// <summary>
        /// Used to Execute a connection_table command.
        /// </summary>
        public static string s_networkConnectionTable = "com.network.connection_table";

        /// <summary>
        /// Used to Execute network_ping command.
        /// </summary>
        public static string s_networkPing = "com.network.ping";

        /// <summary>
        /// Used to Set network settings static/dynamic
        /// </summary>
        public static string s_networkSet = "com.network.1.set";

        /// <summary>
        /// Used to Console changes from sdk to linux.
        /// </summary>
        public static string s_serialConsole = "com.serial.console";

        /// <summary>
        /// Used to Set serial port settings.
        /// </summary>
        public static string s_serialSet = "com.serial.set";
        #endregion
    }
}
