namespace Protractor.Server.ReportServer.Shared
{
}
