/*
 * Splits a reader error message into an error name and trailing details, and maps the name to a
 * readable description. The constructor cuts the message at its first space: the part before it is
 * the name and the part after it is the info. ErrorDescription looks up that name in one static
 * table, which every instance shares. For example, "error.modem.timeout port 2" gives the name
 * "error.modem.timeout", the info "port 2" and the description "The modem did not respond within
 * the expected time".
 */
using System;
using System.Collections.Specialized;

using Welrivio.Driver;

namespace Welrivio.Mapping
{
	/// <summary>
	/// Exception thrown by reader
	/// </summary>
	public class ReaderException : System.Exception
	{
		/// <summary>
		/// Table of known error names and their descriptions, filled once by the static constructor
		/// and only read after that.
		/// </summary>
		private static NameValueCollection s_errorList;
		private string m_errorMessage;
		/// <summary>
		/// Text before the first space, or the whole message when it has no space; stays null when
		/// the message is null.
		/// </summary>
		private string m_errorName;
		/// <summary>
		/// Text after the first space; stays null when the message has no space or is null.
		/// </summary>
		private string m_errorInfo;

		/// <summary>
		/// The runtime runs this once, before the type is first used, so the table is ready before
		/// any instance can read ErrorDescription.
		/// </summary>
		static ReaderException()
		{
			// A NameValueCollection compares keys without regard to case by default, so "OK" finds
			// the same entry as "ok". Adding a key twice joins both values with a comma, so each
			// name here must stay unique.
			s_errorList = new NameValueCollection();
			s_errorList.Add("bypass", "Internal use only");
			s_errorList.Add("ok", "Command completed successfully");
			s_errorList.Add("error.app.delete_failure", "Attempt to delete an app failed");
			s_errorList.Add("error.app.list_failure", "Attempt to list running apps failed");
			s_errorList.Add("error.app.not_running", "Attempt to stop an application that is not running");
			s_errorList.Add("error.app.start_failure", "Attempt to start an application failed");
			s_errorList.Add("error.app.stop_failure", "Attempt to stop an application failed");
			s_errorList.Add("error.file.close_failure", "Closing a file on the reader failed");
			s_errorList.Add("error.file.delete_failure", "Deleting a file from the reader failed");
			s_errorList.Add("error.file.link_failure", "Linking a file on the reader failed");
			s_errorList.Add("error.file.open_failure", "Opening a file on the reader failed");
			s_errorList.Add("error.file.stat_failure", "Stat on a file on the reader failed");
			s_errorList.Add("error.file.too_many_profiles", "The maximum number of profiles has been exceeded");
			s_errorList.Add("error.flash.read_failure", "Operation failed because reader could not read flash memory");
			s_errorList.Add("error.flash.write_failure", "Operation failed because reader could not write flash memory");
			s_errorList.Add("error.fwupdate.processing_error", "Error occured during firmware change");
			s_errorList.Add("error.internal.out_of_memory", "Operation failed due to lack out of memory");
			s_errorList.Add("error.internal.processing_error", "Operation failed due to an internal processing error");
			s_errorList.Add("error.license.not_found", "License necessary to perform operation has not been found, please contact Welrivio to obtain a license.");
			s_errorList.Add("error.mode.command_in_invalid_mode", "Command rejected because incorrect reader mode");
			s_errorList.Add("error.modem.calibration_failed", "The calibration has failed");
			s_errorList.Add("error.modem.invalid_frequency_table", "Invalid frequency hop table specified");
			s_errorList.Add("error.modem.invalid_response", "Invalid modem response");
			s_errorList.Add("error.modem.radio_control_failure", "Modem has a radio control problem");
			s_errorList.Add("error.modem.rf_memory_failure", "The memory on the RF board has failed");
			s_errorList.Add("error.modem.timeout", "The modem did not respond within the expected time");
			s_errorList.Add("error.network.address_not_reachable", "Reader could not ping a network address");
			s_errorList.Add("error.network.failed_to_configure", "Command to configure the network settings failed");
			s_errorList.Add("error.parser.command_too_long", "Command too long (too many characters) to be processed");
			s_errorList.Add("error.parser.illegal_parameter", "Set of supplied parameters is illegal");
			s_errorList.Add("error.parser.illegal_parameter_type", "Command has an invalid parameter type");
			s_errorList.Add("error.parser.illegal_value", "Illegal value in command");
			s_errorList.Add("error.parser.malformed_command", "Command not presented in correct format");
			s_errorList.Add("error.parser.missing_parameter", "The command was missing a parameter");
			s_errorList.Add("error.parser.permission_failure", "You don't have sufficient permissions for this operation");
			s_errorList.Add("error.parser.processing_error", "Error encountered during processing");
			s_errorList.Add("error.parser.response_too_long", "Not enough memory to return full reponse");
			s_errorList.Add("error.parser.set_failure", "The 'namespace.set()' function failed");
			s_errorList.Add("error.parser.unknown_command", "Command was not recognized");
			s_errorList.Add("error.parser.unknown_parameter", "Command contained an unknown parameter");
			s_errorList.Add("error.parser.unknown_variable", "Command contained an unknown variable");
			s_errorList.Add("error.parser.value_out_of_range", "Command value out of range");
			s_errorList.Add("error.serial_port.failed_to_configure", "Command to configure the serial port failed");
			s_errorList.Add("error.tag.access_denied", "Tag operation not allowed because of tag locks");
			s_errorList.Add("error.tag.buffer_overflow", "The tag response overflows the receive buffer");
			s_errorList.Add("error.tag.no_tag_in_field", "Tag operation failed because no tag was found");
			s_errorList.Add("error.tag.not_responding", "Tag operation failed because tag not responding");
			s_errorList.Add("error.tag.security_operation_failed", "Tag security operation failed because the tag has not been commissioned or tag read/write/lock/... operation could not be completed.");
			s_errorList.Add("error.tag.tag_not_writable", "Tag operation failed because tag not writable");
			s_errorList.Add("error.tag.unsupported_command", "Tag operation failed because the command is not supported by the tag");
			s_errorList.Add("error.tag.verify_failed", "Tag verify operation failed");
			s_errorList.Add("error.tag.protocol.isoc.insufficient_power", "ISO-C  tag operation failed because of insufficient power");
			s_errorList.Add("error.tag.protocol.isoc.memory_locked", "ISO-C tag operation failed because memory is locked");
            s_errorList.Add("error.tag.protocol.isoc.memory_overrun", "ISO-C tag operation failed due to no memory");
            s_errorList.Add("error.tag.protocol.isoc.non_specific", "ISO-C tag does not support error-specific codes");
			s_errorList.Add("error.tag.protocol.isoc.other_error", "ISO-C tag operation failed");
			s_errorList.Add("error.wiegand.failure", "Wiegand module function failed");
		}

		/// <summary>
		/// Creates a new reader exception with the specified reader error message.
		/// </summary>
		/// <param name="errorMessage">Error message returned from reader</param>
		public ReaderException(string errorMessage) : base(errorMessage)
		{
			// The full text is also passed to the base exception, so Message and ErrorMessage hold
			// the same string.
			m_errorMessage = errorMessage;

			// A null message leaves the name and info null, and ErrorDescription then finds no
			// entry.
			if (errorMessage != null)
			{
				// Only the first space counts, so any further spaces stay in the info. For
				// "error.tag.access_denied bank 3 locked", the name is "error.tag.access_denied"
				// and the info is "bank 3 locked".
				int position = m_errorMessage.IndexOf(' ');
				if (position == -1)
				{
					m_errorName = m_errorMessage;
				}
				else
				{
					// A leading space gives position 0, so the name is "" and matches no entry. A
					// trailing space, as in "ok ", gives the name "ok" and the info "".
					m_errorName = m_errorMessage.Substring(0, position);
					m_errorInfo = m_errorMessage.Substring(position + 1);
				}
			}
		}

		/// <summary>
		/// Reader error message
		/// </summary>
		public string ErrorMessage
		{
			get 
			{ 
				return m_errorMessage; 
			}
		}

		/// <summary>
		/// Reader error description
		/// </summary>
		public string ErrorDescription
		{
			get 
			{ 
				try
				{
					// Returns null when the name is not in the table, as with a misspelled or
					// unlisted reader code.
					return s_errorList[m_errorName];
				}
				catch(Exception)
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Error information from reader
		/// </summary>
		public string ErrorInfo
		{
			get 
			{ 
				return m_errorInfo; 
			}
		}
	}
}
