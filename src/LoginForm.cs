/*
 * Collects a server URL, user name and password, opens an organization service proxy with them and
 * checks it with a WhoAmI request. A Login click runs getService, which builds the endpoint
 * address and calls ConnectToMSCRM. That method stores the proxy in the shared _service field, and
 * both the check and the next form use it. On success this form hides and Form1 takes over with
 * the connected service.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel.Description;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk;
using Microsoft.Crm.Sdk.Messages;

namespace UpdatePluginConfigurationWFA
{
    public partial class LoginForm : Form
    {
        /// <summary>
        /// Holds the current proxy between clicks and stays null until a connection is first built.
        /// </summary>
        IOrganizationService _service;
        public LoginForm()
        {
            InitializeComponent();
            this.txtUserName.Text = "user@tenant.example";
            this.txtPassword.Text = "<password>";
            this.txtUrl.Text = "https://org.example";
        }

        internal void btnSignIn_Click(object sender, EventArgs e)
        {
            getService();
        }

        public IOrganizationService ConnectToMSCRM(string UserName, string Password, string SoapOrgServiceUri)

        {
            try
            {
                ClientCredentials clientCredentials = new ClientCredentials();
                clientCredentials.UserName.UserName = UserName;
                clientCredentials.UserName.Password = Password;
                Uri serviceUri = new Uri(SoapOrgServiceUri);
                OrganizationServiceProxy organizationService = new OrganizationServiceProxy(serviceUri, null, clientCredentials, null);
                organizationService.EnableProxyTypes();

                // A proxy kept from an earlier Login click is released before it is replaced.
                (_service as IDisposable)?.Dispose();
                _service = organizationService;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error while connecting to CRM " + exc.Message);
            }

            // After a failure this returns whatever proxy an earlier click stored, or null if none
            // did.
            return _service;
        }

        public IOrganizationService getService()
        {
            string CRMUrl = txtUrl.Text;
            string UserName = txtUserName.Text;
            string Password = txtPassword.Text;

            string sOrgServiceUrl = CRMUrl + "/XRMServices/2011/Organization.svc";

            IOrganizationService orgService = ConnectToMSCRM(UserName, Password, sOrgServiceUrl);

            try
            {
                WhoAmIRequest systemUserRequest = new WhoAmIRequest();
                WhoAmIResponse systemUserResponse =
                (WhoAmIResponse)_service.Execute(systemUserRequest);
                Guid userId = systemUserResponse.UserId;
                if(userId!= Guid.Empty)
                {
                    MessageBox.Show("Connection Established Successfully");
                }
                // Form1 opens whether or not the returned UserId is empty; only the success
                // message depends on it.
                Form1 form = new Form1(orgService);
                form.Show();
                this.Hide();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Wrong Credential"+ ex.Message);
            }

            return orgService;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
