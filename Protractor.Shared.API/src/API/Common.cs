namespace Protractor.Shared.API {

	/// <summary>
	/// These are the error levels of the error message returned in the ErrorEntity
	/// object.
	/// </summary>
	public enum ErrorSeverity {
		/// <summary>
		/// Terminal error, the last call must screw something up.
		/// </summary>
		Critical,
		/// <summary>
		/// Serious Error, the result is wrong.
		/// </summary>
		Major,
		/// <summary>
		/// Minor Error, the error can be ignored.
		/// </summary>
		Warning,
		/// <summary>
		/// Just an informational message.
		/// </summary>
		Message,
		/// <summary>
		/// No Error, this value was put just to be diffrenetiate from modules
		/// that does not return the Severity property.
		/// </summary>
		None,
	}

	/// <summary>
	/// This class contains the list of service modules and must be used
	/// to identify the execution of module used in the service request.
	/// </summary>
	public static class ServiceModules {
		/// <summary>
		/// Module names are sent as plain strings, so each value must match the name the service
		/// expects exactly, including case.
		/// </summary>
		public const string System = "System";
		public const string SecurityServer = "SecurityServer";
		public const string ShopManagerServer = "ShopManagerServer";
	}

	/// <summary>
	/// These are the valid Error Code string returned in the response.
	/// </summary>
	public static class ProtractorErrorCode {
		/// <summary>
		/// Codes are compared as exact strings against the response, so a value must never be
		/// changed even where it is misspelled.
		/// </summary>
		public const string InvalidUrl = "InvalidUrl";
		public const string InvalidService = "InvalidService";
		public const string InvalidRequest = "InvalidRequest";
		public const string InvalidSession = "InvalidSession";
		public const string InvalidData = "InvalidData";
		public const string InvalidParameter = "InvalidParameter";
		public const string InvalidMachineIdentifier = "InvalidMachineIdentifier";
		public const string ServiceModuleError = "ServiceModuleError";
		/// <summary>
		/// The spelling "Datebase" is part of the code string itself and is kept as it stands so it
		/// still matches replies.
		/// </summary>
		public const string DatebaseError = "DatebaseError";
		public const string DatabaseConnectionError = "DatabaseConnectionError";
		public const string SessionInitiationError = "SessionInitiationError";
		public const string ExecutionError = "ExecutionError";
		public const string InvalidReply = "InvalidReply";
		public const string DatabaseLockingFailed = "DatabaseLockingFailed";
		public const string InsufficientPermission = "InsufficientPermission";
		public const string DuplicateData = "DuplicateData";
		public const string DataDeleted = "DataDeleted";
		public const string DataReferenced = "DataReferenced";
		public const string DataHasDependent = "DataHasDependent";
		public const string DataRefreshRequired = "DataRefreshRequired";
		public const string SessionSetupError = "SessionSetupError";
		public const string SessionUpdateError = "SessionUpdateError";
		public const string InvalidConnection = "InvalidConnection";
		public const string InvalidConnectionData = "InvalidConnectionData";
		public const string ConnectionExpired = "ConnectionExpired";
		public const string ConnectionDisabled = "ConnectionDisabled";
		public const string ConnectionLimitExceeded = "ConnectionLimitExceeded";
		public const string InvalidCredential = "InvalidCredential";
		public const string InvalidReport = "InvalidReport";
		public const string ReportExecutionError = "ReportExecutionError";
	}

	/// <summary>
	/// Since the service does not know the response data model of
	/// the operations, the string constants for the object classes
	/// are defined here for convience only.
	/// </summary>
	public static class FunctionClasses {
		/// <summary>
		/// Class names are plain strings that the service cannot check against a data model, so a
		/// mistyped value is only detected at run time.
		/// </summary>
		public const string LicenseService = "LicenseService";
		public const string SystemService = "SystemService";
		public const string SecurityService = "SecurityService";
		public const string DataService = "DataService";
		public const string SetupService = "SetupService";
		public const string ContactService = "ContactService";
		public const string InventoryService = "InventoryService";
		public const string PurchaseService = "PurchaseService";
		public const string WorkOrderService = "WorkOrderService";
		public const string FinancialService = "FinancialService";
		public const string AccountingService = "AccountingService";
		public const string TimeClockService = "TimeClockService";
		public const string ReportService = "ReportService";
		public const string EnterpriseService = "EnterpriseService";
		public const string EnterpriseSetupService = "EnterpriseSetupService";
	}
}
