/*
 * Maps easalarm settings and tag commands onto keys handled by the DataManager given to the
 * constructor. The two properties read and write single values through Get and Set. The five
 * command methods put their arguments into a NameValueCollection and pass it to Exec under a fixed
 * command key. Failures in getters and commands are caught, their message is kept in
 * m_lastErrorMessage, and the method returns null or false. Setters do not catch, so their
 * exceptions reach the caller.
 */
using System;
using System.Collections;
using Welrivio.Data;
using System.Collections.Specialized;

namespace Welrivio.Mapping.Modem
{
    /// <summary>
    /// Implements configuration for the easalarm protocol 
    /// </summary>
    public class ProtocolEasalarm : BaseManager
    {
        #region Data Tags Members
        /// <summary>
        /// These keys go to Get and Set. The fields are public and not readonly, so reassigning one
        /// changes the key that every instance uses from then on.
        /// </summary>
        public static string onCollision = "modem.protocol.isoc.nxp.easalarm_on_collision";
        public static string controlTxAtten = "modem.protocol.easalarm.control.tx_atten";

        /// <summary>
        /// These keys are passed to Exec as command names rather than read or written as values.
        /// </summary>
        public static string changeEas = "modem.protocol.isoc.nxp.change_eas";
        public static string readProtect = "modem.protocol.isoc.nxp.read_protect";
        public static string resetReadProtect = "modem.protocol.isoc.nxp.reset_read_protect";
        public static string calibrate = "modem.protocol.isoc.nxp.calibrate";
        public static string alarm = "modem.protocol.isoc.nxp.eas_alarm";
        #endregion

        #region Properties
        /// <summary>
        /// On tag collision value.
        /// </summary>
        public string OnCollision
        {
            get
            {
                // A failed read returns null, and the reason stays in m_lastErrorMessage for the
                // caller to inspect.
                try { return m_dataManager.Get(onCollision); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                // The setter has no try block, so an exception from Set reaches the caller and
                // leaves m_lastErrorMessage unchanged.
                m_dataManager.Set(onCollision, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Transmission attenuation value.
        /// </summary>
        public string ControlTxAtten
        {
            get
            {
                try { return m_dataManager.Get(controlTxAtten); }
                catch (Exception ex) { m_lastErrorMessage = ex.Message; return null; }
            }
            set
            {
                m_dataManager.Set(controlTxAtten, value);
            }
        }
        #endregion

        /// <summary>
        /// Defined to overload base constructor
        /// </summary>
        /// <param name="dataManager"></param>
        public ProtocolEasalarm(DataManager dataManager) : base(dataManager) { }

        /// <summary>
        /// Change Eas to opposite of current status. Enable EAS if it is disabled and vice versa.
        /// </summary>
        /// <param name="tag_id"></param>
        /// <param name="pwd"></param>
        /// <param name="command"></param>
        /// <param name="antenna"></param>
        /// <returns></returns>
        public bool ChangeEas(String tag_id,
            String pwd,
            String command,
            String antenna)
        {
            try
            {
                NameValueCollection nvc = new NameValueCollection();

                // Exec receives these names as the command parameters. A null argument is stored
                // as a null value under its name rather than being left out.
                nvc["tag_id"] = tag_id;
                nvc["pwd"] = pwd;
                nvc["command"] = command;
                nvc["antenna"] = antenna;

                // The Hashtable returned by Exec is ignored, so true only means that Exec returned
                // without throwing.
                m_dataManager.Exec(changeEas, nvc);
                return true;
            }
            catch (Exception e)
            {
                // Every exception is caught here, including one raised while building the
                // collection, and is turned into a false return with its message saved.
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// This follows the ChangeEas pattern without a command entry: it returns true only when
        /// Exec does not throw.
        /// </summary>
        public bool ReadProtect(String tag_id,
            String pwd,
            String antenna)
        {
            try
            {
                NameValueCollection nvc = new NameValueCollection();

                nvc["tag_id"] = tag_id;
                nvc["pwd"] = pwd;
                nvc["antenna"] = antenna;

                m_dataManager.Exec(readProtect, nvc);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// This has the same shape as ReadProtect but sends the resetReadProtect key, with
        /// identical parameter names.
        /// </summary>
        public bool ResetReadProtect(String tag_id,
            String pwd,
            String antenna)
        {
            try
            {
                NameValueCollection nvc = new NameValueCollection();

                nvc["tag_id"] = tag_id;
                nvc["pwd"] = pwd;
                nvc["antenna"] = antenna;

                m_dataManager.Exec(resetReadProtect, nvc);
                return true;
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return false;
            }
        }

        public string Calibrate(String tag_id,
            String pwd,
            String antenna)
        {
            try
            {
                NameValueCollection nvc = new NameValueCollection();

                nvc["tag_id"] = tag_id;
                nvc["pwd"] = pwd;
                nvc["antenna"] = antenna;

                // The result is the value GetFirstValue takes from the returned Hashtable, cast to
                // string. A value of another type throws InvalidCastException, which the catch
                // turns into null with the message kept.
                Hashtable h = m_dataManager.Exec(calibrate, nvc);
                return (String)GetFirstValue(h);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Only the antenna is sent to Exec here, with no tag identifier or password.
        /// </summary>
        public string Alarm(String antenna)
        {
            try
            {
                NameValueCollection nvc = new NameValueCollection();

                nvc["antenna"] = antenna;

                Hashtable h = m_dataManager.Exec(alarm, nvc);
                return (String)GetFirstValue(h);
            }
            catch (Exception e)
            {
                m_lastErrorMessage = e.Message;
                return null;
            }
        }
    }
}
