namespace Protractor.Shared.Security {
    /// <summary>
    /// Defines the result of verifying a single security permission.<br/>
    /// </summary>
    public enum VerifyPermissionResult { Deny, Allow, NotSpecified }
}
