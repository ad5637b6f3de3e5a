/*
 * WCF data contract carrying an error's code, message, localization key with its arguments, detail
 * text and call stack. ProtractorAPIException's fault constructor copies each of these six values.
 * Each constructor fills a subset, and any field it skips keeps its empty string or empty array.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Protractor.Shared.API
{
	/// <summary>
	/// Name and Namespace fix the contract's identity on the wire, and both sides of a service must
	/// agree on them.
	/// </summary>
	[DataContract(Name = "ProtractorAPIFault", Namespace = "http://schemas.vendor.example/NET/API")]
	public class ProtractorAPIFault
	{
		private string _code = string.Empty;
		private string _message = string.Empty;
		private string _messageKey = string.Empty;
		private object[] _messageData = new object[0];
		private string _detail = string.Empty;
		private string _callStack = string.Empty;

		/// <summary>
		/// The description argument is stored as Message; every constructor maps it the same way.
		/// </summary>
		public ProtractorAPIFault(string code, string description)
		{
			_code = code;
			_message = description;
		}

		public ProtractorAPIFault(string code, string description, string messageKey, object[] messageData)
		{
			_code = code;
			_message = description;
			_messageKey = messageKey;
			_messageData = messageData;
		}

		public ProtractorAPIFault(string code, string description, string detail, string callStack)
		{
			_code = code;
			_message = description;
			_detail = detail;
			_callStack = callStack;
		}

		public ProtractorAPIFault(string code, string description, string messageKey, object[] messageData, string detail, string callStack)
		{
			_code = code;
			_message = description;
			_messageKey = messageKey;
			_messageData = messageData;
			_detail = detail;
			_callStack = callStack;
		}

		/// <summary>
		/// All six properties are marked DataMember, so each one travels with the fault.
		/// </summary>
		[DataMember]
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}

		[DataMember]
		public string Message
		{
			get { return _message; }
			set { _message = value; }
		}

		[DataMember]
		public string MessageKey
		{
			get { return this._messageKey; }
			set { this._messageKey = value; }
		}

		[DataMember]
		public object[] MessageData
		{
			get { return this._messageData; }
			set { this._messageData = value; }
		}

		[DataMember]
		public string Detail
		{
			get { return _detail; }
			set { _detail = value; }
		}

		[DataMember]
		public string CallStack
		{
			get { return _callStack; }
			set { _callStack = value; }
		}
	}
}
