/*
 * Exposes the modem's T21 protocol settings as six string properties, each tied to one dotted
 * setting name held in a public static field. Each getter reads through the inherited
 * m_dataManager and turns any exception into a null result, keeping the message in
 * m_lastErrorMessage. Each setter writes straight through m_dataManager.Set with no catch, so
 * write failures reach the caller. The class keeps no setting values of its own; the only field
 * its accessors change is that inherited error message.
 */
using System;
using Welrivio.Data;
using Welrivio.Log;

/* 
 * This file contains the implementation of the modem.protocol.t21 functions
 */

namespace Welrivio.VB.Mapping.Modem
{
    ///-------------------------------------------------------------------------
    /// <summary>
    /// Programmable parameters of the T21 protocol.
    /// </summary>
    ///
    ///-------------------------------------------------------------------------
    public class ProtocolT21 : BaseManager
    {
        ///-------------------------------------------------------------------------
        /// <summary> Constructor </summary>
        ///
        /// <param name="dataManager">Data Management class</param>
        ///
        ///-------------------------------------------------------------------------
        public ProtocolT21(DataManager dataManager) : base(dataManager)
        { }

        #region properties

        /// <summary>
        /// Gets or sets the modem.protocol.t21.control.ack_tag property
        /// </summary>
        public string ControlAckTag
        {
            get
            {
                try
                {
                    // The static key field is used rather than a literal, so the getter and setter
                    // address the same setting.
                    return this.m_dataManager.Get(s_controlAckTag);
                }
                catch (Exception exc)
                {
                    // A later failing getter overwrites this message, and a successful read never
                    // clears it, so it may describe an older failure.
                    this.m_lastErrorMessage = exc.Message;
                    // Returning null keeps a failed read from throwing out of a property access; a
                    // caller that gets null can look at the stored message for the cause.
                    return null;
                }
            }
            set
            {
                // There is no try/catch here, so an exception from Set goes to the caller and
                // m_lastErrorMessage is left as it was.
                this.m_dataManager.Set(s_controlAckTag, value);
            }
        }
        /// <summary>
        /// The dotted setting name passed to the data manager. Because it is public static, other
        /// code can use it to address this setting by name.
        /// </summary>
        public static string s_controlAckTag = "modem.protocol.t21.control.ack_tag";

        /// <summary>
        /// Gets or sets the modem.protocol.t21.control.ack_with_noop property
        /// </summary>
        public string ControlAckWithNoop
        {
            get
            {
                try
                {
                    // This follows the same read-and-catch pattern as ControlAckTag. The value
                    // comes back as the raw string, with no conversion to a boolean or a number.
                    return this.m_dataManager.Get(s_controlAckWithNoop);
                }
                catch (Exception exc)
                {
                    this.m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                // The value string is passed on unchanged, and no check of its format or range is
                // done in this class.
                this.m_dataManager.Set(s_controlAckWithNoop, value);
            }
        }
        public static string s_controlAckWithNoop = "modem.protocol.t21.control.ack_with_noop";

        /// <summary>
        /// Gets or sets the modem.protocol.t21.control.display_tag_crc property
        /// </summary>
        public string ControlDisplayTagCrc
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(s_controlDisplayTagCrc);
                }
                catch (Exception exc)
                {
                    this.m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(s_controlDisplayTagCrc, value);
            }
        }
        public static string s_controlDisplayTagCrc = "modem.protocol.t21.control.display_tag_crc";

        /// <summary>
        /// Gets or sets the modem.protocol.t21.control.enable_crc_check property
        /// </summary>
        public string ControlEnableCrcCheck
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(s_controlEnableCrcCheck);
                }
                catch (Exception exc)
                {
                    this.m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                // A null value is not filtered out here, so what happens to it depends on Set.
                this.m_dataManager.Set(s_controlEnableCrcCheck, value);
            }
        }
        public static string s_controlEnableCrcCheck = "modem.protocol.t21.control.enable_crc_check";

        /// <summary>
        /// Gets or sets the modem.protocol.t21.control.status_code property
        /// </summary>
        public string ControlStatusCode
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(s_controlStatusCode);
                }
                catch (Exception exc)
                {
                    this.m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(s_controlStatusCode, value);
            }
        }
        public static string s_controlStatusCode = "modem.protocol.t21.control.status_code";

        /// <summary>
        /// Gets or sets the modem.protocol.t21.control.tx_atten property
        /// </summary>
        public string ControlTxAtten
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(s_controlTxAtten);
                }
                catch (Exception exc)
                {
                    this.m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                this.m_dataManager.Set(s_controlTxAtten, value);
            }
        }
        public static string s_controlTxAtten = "modem.protocol.t21.control.tx_atten";

        /// <summary>
        /// Gets or sets the modem.protocol.t21.physical.modulation_depth property
        /// </summary>
        public string PhysicalModulationDepth
        {
            get
            {
                try
                {
                    return this.m_dataManager.Get(s_physicalModulationDepth);
                }
                catch (Exception exc)
                {
                    this.m_lastErrorMessage = exc.Message;
                    return null;
                }
            }
            set
            {
                // The new value is sent at once and nothing is cached here, so each read of
                // PhysicalModulationDepth goes back through the data manager.
                this.m_dataManager.Set(s_physicalModulationDepth, value);
            }
        }
        /// <summary>
        /// This key shares the modem.protocol.t21 prefix but sits under the physical branch, not
        /// the control branch used by the other five.
        /// </summary>
        public static string s_physicalModulationDepth = "modem.protocol.t21.physical.modulation_depth";

        #endregion //properties

    }
}
