// Stand-in for the Umeng analytics SDK: prints each call instead of sending it.
namespace Umeng;

public static class Analytics
{
    public static void StartWithAppKeyAndChannelId(string appKey, string channelId) => System.Console.WriteLine("Umeng start " + appKey + " " + channelId);
    public static void EnableActivityDurationTrack(bool enable) => System.Console.WriteLine("Umeng track " + enable);
}
