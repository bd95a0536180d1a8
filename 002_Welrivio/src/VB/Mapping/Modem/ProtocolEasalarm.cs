using System;
using System.Collections.Specialized;
using Welrivio.Data;
using System.Collections;

namespace Welrivio.VB.Mapping.Modem
{
	/// <summary>
	/// Manager for the EAS alarm protocol
	/// </summary>
	public class ProtocolEasalarm :  BaseManager
	{
		#region Constants

		/// <summary>
		/// Defines if to alarm on collision
		/// </summary>
		public static string s_onCollision = "modem.protocol.isoc.nxp.easalarm_on_collision";

		/// <summary>
		/// Transmit attenuation used by the EAS alarm control.
		/// </summary>
		public static string s_controlTxAtten = "modem.protocol.easalarm.control.tx_atten";

		#endregion

		#region Variables

		/// <summary>
		/// change the state of the eas alarm tag.
		/// </summary>
		public static string s_changeEas = "modem.protocol.isoc.nxp.change_eas";

		/// <summary>
		/// read the protection from the tag.
		/// </summary>
		public static string s_readProtect = "modem.protocol.isoc.nxp.read_protect";

		/// <summary>
		/// reset the protection of the tag.
		/// </summary>
		public static string s_resetReadProtect = "modem.protocol.isoc.nxp.reset_read_protect";

		/// <summary>
		/// calibrate the tag in the field.
		/// </summary>
		public static string s_calibrate = "modem.protocol.isoc.nxp.calibrate";

		/// <summary>
		/// alarm on arguments.
		/// </summary>
		public static string s_alarm = "modem.protocol.isoc.nxp.eas_alarm";

		/// <summary>
		/// Gets / Sets the value to onCollision property
		/// </summary>
		public string OnCollision
		{
			get
			{
				try
				{
					// Same rule as ControlTxAtten: on any exception the message is stored and null
					// is returned instead of throwing.
					return m_dataManager.Get(s_onCollision);
				}
				catch (Exception exc)
				{
					m_lastErrorMessage = exc.Message;
					return null;
				}
			}
			set
			{ 
				// Exceptions from Set reach the caller here; only the getter converts failures to
				// null.
				m_dataManager.Set(s_onCollision, value);
			}
		}

		/// <summary>
		/// Gets / Sets the value to controlTxAtten property
		/// </summary>
		public string ControlTxAtten
		{
			get
			{
				try
				{
					// Failures are not thrown to the caller: the message is kept in
					// m_lastErrorMessage and null is returned, so null means "read failed" rather
					// than "setting empty".
					return m_dataManager.Get(s_controlTxAtten);
				}
				catch (Exception exc)
				{
					m_lastErrorMessage = exc.Message;
					return null;
				}
			}
			set
			{ 
				// Unlike the getter, the setter has no try/catch, so a failing Set throws to the
				// caller and m_lastErrorMessage is left unchanged.
				m_dataManager.Set(s_controlTxAtten, value);
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a ProtocolEasalarm instance
		/// </summary>
		/// <param name="dataManager">DataManager instance</param>
		public ProtocolEasalarm(DataManager dataManager) : base(dataManager)
		{				
		}

		#endregion
		
		#region Methods
		
		/// <summary>
		/// Change the state of the EAS alarm tag.
		/// </summary>
		/// <param name="tag_id">EAS tag to change</param>
		/// <param name="pwd">Password to use in change</param>
		/// <param name="command">Command that changes tag, ON or OFF</param>
		/// <param name="antenna">Antenna to use</param>
		/// <returns>Returns true if change is successful, false on error.</returns>
		public bool ChangeEas(string tag_id, string pwd, string command, string antenna)
		{
			try 
			{
				NameValueCollection parameters = new NameValueCollection();
				parameters["tag_id"] = tag_id;
				parameters["pwd"] = pwd;
				parameters["command"] = command;
				parameters["antenna"] = antenna;
				// The reply from Exec is ignored; success means only that no exception was thrown,
				// so true says nothing about what the tag reported.
				m_dataManager.Exec(s_changeEas, parameters);

				// Any exception, including a null or bad argument rejected further down, becomes
				// false with its text in m_lastErrorMessage.
				return true;
			}
			catch (Exception exc)
			{
				m_lastErrorMessage = exc.Message;
				return false;
			}

		}

		/// <summary>
		/// Read the protection from the tag.
		/// </summary>
		/// <param name="tag_id">EAS tag to Read patection from</param>
		/// <param name="pwd">Password to use for reading</param>
		/// <param name="antenna">Antenna to use</param>
		/// <returns>Returns true if reading is successful, false on error.</returns>
		public bool ReadProtect(string tag_id, string pwd, string antenna)
		{
			try 
			{
				NameValueCollection parameters = new NameValueCollection();
				parameters["tag_id"] = tag_id;
				parameters["pwd"] = pwd;
				parameters["antenna"] = antenna;
				// Only whether the command ran is returned; any data in the response is dropped.
				m_dataManager.Exec(s_readProtect, parameters);

				return true;
			}
			catch (Exception exc)
			{
				m_lastErrorMessage = exc.Message;
				return false;
			}

		}

		/// <summary>
		/// Reset the protection of the tag.
		/// </summary>
		/// <param name="tag_id">EAS tag to reset patection from</param>
		/// <param name="pwd">Password to use for reseting</param>
		/// <param name="antenna">Antenna to use</param>
		/// <returns>Returns true if reseting is successful, false on error.</returns>
		public bool ResetReadProtect(string tag_id, string pwd, string antenna)
		{
			try 
			{
				NameValueCollection parameters = new NameValueCollection();
				parameters["tag_id"] = tag_id;
				parameters["pwd"] = pwd;
				parameters["antenna"] = antenna;
				m_dataManager.Exec(s_resetReadProtect, parameters);

				return true;
			}
			catch (Exception exc)
			{
				m_lastErrorMessage = exc.Message;
				return false;
			}

		}

		/// <summary>
		/// Calibrate the tag in the field.
		/// </summary>
		/// <param name="tag_id">EAS tag to Calibrate</param>
		/// <param name="pwd">Password to use for calibration</param>
		/// <param name="antenna">Antenna to use</param>
		/// <returns>Returns calibration results if calibration is successful, null on error.</returns>
		public string Calibrate(string tag_id, string pwd, string antenna)
		{
			try 
			{
				NameValueCollection parameters = new NameValueCollection();
				parameters["tag_id"] = tag_id;
				parameters["pwd"] = pwd;
				parameters["antenna"] = antenna;
				// The parameter names tag_id, pwd and antenna are the keys the command is sent
				// with, so renaming them changes the command.
				Hashtable response = m_dataManager.Exec(s_calibrate, parameters);
				// Only the first value of the response is returned, and the cast throws if it is
				// not a string; that exception is caught below and turns into null.
				return (string)GetFirstValue(response);

			}
			catch (Exception exc)
			{
				m_lastErrorMessage = exc.Message;
				return null;
			}

		}

		/// <summary>
		/// Alarm on arguments.
		/// </summary>
		/// <param name="antenna">Antenna to use</param>
		/// <returns>Returns alarm if alarm is successful, null on error.</returns>
		public string Alarm(string antenna)
		{
			try 
			{
				NameValueCollection parameters = new NameValueCollection();
				// Unlike the tag commands, this one takes no tag id or password, only the antenna.
				parameters["antenna"] = antenna;
				Hashtable response = m_dataManager.Exec(s_alarm, parameters);
				// Same rule as Calibrate: first response value only, cast to string, with null on
				// any failure, so callers cannot tell an empty alarm result from an error except
				// by m_lastErrorMessage.
				return (string)GetFirstValue(response);
			}
			catch (Exception exc)
			{
				m_lastErrorMessage = exc.Message;
				return null;
			}
		}


		#endregion

	}

}
