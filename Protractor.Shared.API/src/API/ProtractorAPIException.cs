/*
 * Represents an API error that can cross process and service boundaries. It is built from plain
 * strings, from an inner exception, from a server-side ProtractorAPIError, or from a WCF
 * FaultException carrying a ProtractorAPIFault. It keeps its own Message field next to the base
 * Exception message. A custom ISerializable pair writes every field under fixed entry names and
 * reads them back. The reading constructor copes with payloads that lack optional entries by
 * catching SerializationException group by group and falling back to defaults.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Protractor.Shared.API
{
	[Serializable]
	public class ProtractorAPIException : Exception, IProtractorAPIException, ISerializable
	{
		/// <summary>
		/// String and array fields start empty rather than null, so the getters return usable
		/// values until a setter stores something else.
		/// </summary>
		private string _code = string.Empty;
		private string _message = string.Empty;
		private string _detail = string.Empty;
		private string _remoteCallStack = string.Empty;
		private ProtractorAPIError _serverError;
		/// <summary>
		/// Set only by the deserializing constructor, from the base StackTrace that GetObjectData
		/// writes; it stays null on objects built any other way.
		/// </summary>
		private string _localCallStack;
		/// <summary>
		/// Has no setter; only the FaultException constructor or deserialization can make it true.
		/// </summary>
		private bool _isServerFault;
		private string _messageKey = string.Empty;
		private object[] _messageData = new object[0];

		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}

		public string Message
		{
			get { return _message; }
			set { _message = value; }
		}

		public string Detail
		{
			get { return _detail; }
			set { _detail = value; }
		}

		public new string StackTrace
		{
			get { return base.StackTrace; }
		}

		public string LocalCallStack
		{
			get { return _localCallStack; }
		}

		public string RemoteCallStack
		{
			get { return _remoteCallStack; }
			set { _remoteCallStack = value; }
		}

		public ProtractorAPIError ServerError
		{
			get { return _serverError; }
			set { _serverError = value; }
		}

		public bool IsServerFault
		{
			get { return _isServerFault; }
		}

		public bool IsServerError
		{
			// Depends only on whether a server error object is attached, independently of
			// IsServerFault.
			get { return _serverError != null; }
		}

		public string MessageKey
		{
			get { return _messageKey; }
			set { _messageKey = value; }
		}

		public object[] MessageData
		{
			get { return _messageData; }
			set { _messageData = value; }
		}

		public ProtractorAPIException()
			: base()
		{
		}

		public ProtractorAPIException(string message)
			: base(message)
		{
			this.Message = message;
		}

		public ProtractorAPIException(string code, string message)
			: base(message)
		{
			this.Code = code;
			this.Message = message;
		}

		public ProtractorAPIException(string code, string message, string detail)
			: base(message)
		{
			this.Code = code;
			this.Message = message;
			this.Detail = detail;
		}

		/// <summary>
		/// Detail is copied from innerException.Message, so passing a null inner exception throws
		/// NullReferenceException here.
		/// </summary>
		public ProtractorAPIException(string code, string message, Exception innerException)
			: base(message, innerException)
		{
			this.Code = code;
			this.Message = message;
			this.Detail = innerException.Message;
		}

		/// <summary>
		/// Detail comes from serverError.Description, so a null serverError throws before the
		/// object is attached.
		/// </summary>
		public ProtractorAPIException(string code, string message, ProtractorAPIError serverError)
			: base(message)
		{
			this.Code = code;
			this.Message = message;
			this.Detail = serverError.Description;

			this.ServerError = serverError;
		}

		/// <summary>
		/// Every field is copied from the fault's Detail payload, including the remote call stack,
		/// and the object is marked as a server fault.
		/// </summary>
		public ProtractorAPIException(FaultException<ProtractorAPIFault> protractorFault)
			: base(protractorFault.Detail.Message)
		{
			this.Code = protractorFault.Detail.Code;
			this.Message = protractorFault.Detail.Message;
			this.MessageKey = protractorFault.Detail.MessageKey;
			this.MessageData = protractorFault.Detail.MessageData;
			this.Detail = protractorFault.Detail.Detail;
			this.RemoteCallStack = protractorFault.Detail.CallStack;

			this._isServerFault = true;
		}

		/// <summary>
		/// Code and Message must be present or construction fails. The three reads in the first try
		/// share one catch, so a missing LocalCallStack entry also resets an already-read Detail
		/// and RemoteCallStack to empty.
		/// </summary>
		protected ProtractorAPIException(SerializationInfo info, StreamingContext context)
			: base(info.GetString("Message"))
		{
			this.Code = info.GetString("Code");
			this.Message = info.GetString("Message");

			try
			{
				this.Detail = info.GetString("Detail");
				this.RemoteCallStack = info.GetString("RemoteCallStack");
				this._localCallStack = info.GetString("LocalCallStack");
			}
			catch (SerializationException)
			{
				this.Detail = string.Empty;
				this.RemoteCallStack = string.Empty;
			}

			try
			{
				this.ServerError = info.GetValue("ServerError", typeof(ProtractorAPIError)) as ProtractorAPIError;
			}
			catch (SerializationException)
			{
				this.ServerError = null;
			}

			try
			{
				this._isServerFault = info.GetBoolean("IsServerFault");
			}
			catch (SerializationException)
			{
				this._isServerFault = false;
			}

			try
			{
				this.MessageKey				 = info.GetString("MessageKey");
				this.MessageData			 = info.GetValue("MessageData", typeof(object[])) as object[];
			}
			catch (SerializationException)
			{
				this.MessageKey = string.Empty;
				this.MessageData = new object[0];
			}
		}

		/// <summary>
		/// Entry names here must match the lookups in the deserializing constructor; the current
		/// StackTrace is stored as LocalCallStack for the receiver.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Code", Code);
			info.AddValue("Message", Message);
			info.AddValue("Detail", Detail);
			info.AddValue("RemoteCallStack", this.RemoteCallStack);
			info.AddValue("LocalCallStack", this.StackTrace);
			info.AddValue("ServerError", this._serverError);
			info.AddValue("IsServerFault", this._isServerFault);
			info.AddValue("MessageKey", this.MessageKey);
			info.AddValue("MessageData", this.MessageData);
		}
	}
}
