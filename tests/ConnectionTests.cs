/*
 * Checks that Connection.GetServiceConfiguration yields null when no proxy can be built, and that
 * GetCRMOrganizationProxy passes an InvalidOperationException naming the organization service
 * address on to the caller.
 */
using System;
using UpdatePluginConfigurationWFA;
using Xunit;

public class ConnectionTests
{
    /// <summary>
    /// Null, empty, and a well-formed loopback Url on port 1 must all give null rather than throw.
    /// </summary>
    [Theory]
    [InlineData(null)]
    [InlineData("")]
    [InlineData("Url=http://127.0.0.1:1; Username=user@tenant.example; Password=<password>")]
    public void GetServiceConfigurationGivesNullWithoutAProxy(string connectionString)
    {
        Assert.Null(Connection.GetServiceConfiguration(connectionString));
    }

    [Fact]
    public void GetCRMOrganizationProxyLetsTheFailureReachTheCaller()
    {
        string connectedInstance;
        InvalidOperationException failure = Assert.Throws<InvalidOperationException>(() => Connection.GetCRMOrganizationProxy(out connectedInstance));
        Assert.Contains("http://127.0.0.1:1/XRMServices/2011/Organization.svc", failure.Message);
    }
}
