using System;
using System.Management;

namespace Protractor.Common.Toolkit.Management
{
	/// <summary>
	/// Helper class for accessing WMI information.
	/// </summary>
	public static class ManagementHelper
	{
		/// <summary>
		/// Gets a ManagementObject property value.
		/// </summary>
		/// <param name="managementObject">The ManagementObject.</param>
		/// <param name="propertyName">The property name.</param>
		/// <returns>Returns the property value or NULL if not found.</returns>
		public static object GetPropertyValue(ManagementObject managementObject, string propertyName)
		{
			// Any failure, including a property name the object does not have or a null object,
			// yields null rather than an exception.
			try
			{
				if (managementObject.Properties[propertyName].Value == null)
					return null;

				return managementObject.Properties[propertyName].Value;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the current username along with the domain
		/// </summary>
		/// <returns>A string containing the current user name</returns>
		public static string GetCurrentUserName()
		{
			if (Environment.UserDomainName.Length > 0)
				return string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);

			return Environment.UserName;
		}
	}
}
