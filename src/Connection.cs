/*
 * Builds Dynamics CRM organization service proxies in two ways: from the Url, UserName and
 * Password app settings, reporting the connected host name back, or from a connection string
 * through CrmServiceClient with a twenty-minute timeout. Both hand the proxy to the caller; the
 * connection-string path returns null when the string is empty or no proxy is produced.
 */
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Discovery;
using Microsoft.Xrm.Tooling.Connector;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.ServiceModel.Description;


namespace UpdatePluginConfigurationWFA
{
    public static class Connection
    {
         internal static OrganizationServiceProxy GetCRMOrganizationProxy(out string connectedInstance)
        {
            
            try
            {
                // The out parameter gets a value before anything can throw, so it stays empty
                // unless the proxy is built.
                connectedInstance = string.Empty;
                Uri organizationUri = new Uri(ConfigurationManager.AppSettings["Url"]);

                ClientCredentials credentials = new ClientCredentials();
                credentials.UserName.UserName = ConfigurationManager.AppSettings["UserName"];
                credentials.UserName.Password = ConfigurationManager.AppSettings["Password"];

                // Only username and password credentials are supplied; the home realm and device
                // credentials are passed as null.
                OrganizationServiceProxy proxy = new OrganizationServiceProxy(organizationUri, null, credentials, null);
                if (proxy == null)
                    Console.WriteLine("{0} Connection details are not correct, Kindly verify.", organizationUri.ToString());
                else
                {
                    string url = ConfigurationManager.AppSettings["Url"];
                    connectedInstance = url.Substring(url.IndexOf("//") + 2);
                    // The first segment before any dot, colon or slash is kept, so the example
                    // yields "contoso".
                    connectedInstance = connectedInstance.Split('.', ':', '/')[0];

                }
                
                return proxy;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Connect to CRM environment using connectionstring
        /// </summary>
        /// <param name="environment">CRM connection string</param>
        public static OrganizationServiceProxy GetServiceConfiguration(string environment)
        {
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Getting CRM Connection.."));
            if (string.IsNullOrEmpty(environment))
            {
                Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "An Azure key vault secret containing at least one valid Microsoft Dynamics CRM connection string configuration must exist in the run-time folder."));
                return null;
            }

            CrmServiceClient crmService = new CrmServiceClient(environment);

            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "Connected to {0} environment.", crmService.CrmConnectOrgUriActual));
            if (crmService.OrganizationServiceProxy != null)
            {
                // Allows calls on this proxy up to twenty minutes before they time out.
                crmService.OrganizationServiceProxy.Timeout = new TimeSpan(0, 20, 0);
                return crmService.OrganizationServiceProxy;
            }

            return null;
        }


    }
}
