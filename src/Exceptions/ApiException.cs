/*
 * An exception that carries an error code and an optional URI, and whose text form lists both with
 * the message, the stack trace and every nested inner exception.
 */
using System;
using System.Text;

namespace TradePlatformIntegration.Ebay.RestApi.Exceptions
{
	public class ApiException : Exception
	{
		public string Code { get; set; }
		public string Uri { get; set; }

		/// <summary>
		/// Leaves Uri null, so ToString prints an empty value after "Uri: ".
		/// </summary>
		public ApiException(string code, string message) : this(code, message, null) { }
		public ApiException(string code, string message, string uri) : base(message)
		{
			this.Code = code;
			this.Uri = uri;
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendLine($"Code: {Code}");
			sb.AppendLine($"Message: {Message}");
			sb.AppendLine($"Uri: {Uri}");
			sb.AppendLine($"StackTrace: {StackTrace}");

			// Walks the whole inner-exception chain and adds each message and stack trace.
			for (Exception ie = InnerException; ie != null; ie = ie.InnerException)
			{
				sb.AppendLine("----------------Inner Exception--------------------");
				sb.AppendLine(ie.Message);
				sb.AppendLine(ie.StackTrace);
			}
			return sb.ToString();
		}
	}
}
