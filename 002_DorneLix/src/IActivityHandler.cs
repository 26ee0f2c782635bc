namespace DorneLix.ActiveInfo
{
    /// <summary>
    /// What handles an activity's command replies: ActivityManager hands each reply of an activity
    /// to its adapter.
    /// </summary>
    public interface IActivityHandler
    {
        int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd);
    }
}
