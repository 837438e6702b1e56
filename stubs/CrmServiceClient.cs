// Stand-in for Microsoft.Xrm.Tooling.Connector.CrmServiceClient, whose package can't be restored
// here (it needs Microsoft.CrmSdk.Deployment, which no registry here serves). It holds only what
// Connection.GetServiceConfiguration calls: it reads Url, Username and Password from the connection
// string and hands on to the SDK's OrganizationServiceProxy for the organization service under Url.
using System;
using System.Data.Common;
using System.Diagnostics;
using System.ServiceModel.Description;
using Microsoft.Xrm.Sdk.Client;

namespace Microsoft.Xrm.Tooling.Connector
{
    public class CrmServiceClient
    {
        public CrmServiceClient(string crmConnectionString)
        {
            try
            {
                DbConnectionStringBuilder settings = new DbConnectionStringBuilder { ConnectionString = crmConnectionString };
                CrmConnectOrgUriActual = new Uri(((string)settings["Url"]).TrimEnd('/') + "/XRMServices/2011/Organization.svc");
                ClientCredentials credentials = new ClientCredentials();
                credentials.UserName.UserName = (string)settings["Username"];
                credentials.UserName.Password = (string)settings["Password"];
                OrganizationServiceProxy = new OrganizationServiceProxy(CrmConnectOrgUriActual, null, credentials, null);
            }
            catch (Exception ex)
            {
                // No proxy could be built: OrganizationServiceProxy stays null.
                Trace.WriteLine(ex.Message);
            }
        }

        public Uri CrmConnectOrgUriActual { get; private set; }

        public OrganizationServiceProxy OrganizationServiceProxy { get; private set; }
    }
}
