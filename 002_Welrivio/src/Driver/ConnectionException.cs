/*
 * Exception type that carries only a message; ProtocolIsob throws it when an enum setter gets an
 * out-of-range value.
 */
using System;

namespace Welrivio.Driver
{
	public class ConnectionException : Exception
	{
		public ConnectionException(String message):base(message)
		  {}
	}
}
