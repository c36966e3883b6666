namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models
{
    /// <summary>
    /// Body of InitialiseRemoteConfig; no caller sets any field.
    /// </summary>
    public class MaintananceRequest
    {
    }
}
