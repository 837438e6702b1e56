using System.Windows.Forms;
using Microsoft.Xrm.Sdk;

namespace UpdatePluginConfigurationWFA
{
    public class Form1 : Form
    {
        IOrganizationService _service;
        public Form1(IOrganizationService service)
        {
            _service = service;
            Text = "Form1";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // LoginForm is only hidden while this form is open, so closing this one ends the program.
            Application.Exit();
        }
    }
}
