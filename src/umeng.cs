/*
 * Keeps one analytics component alive across scene loads and, on the first Start, picks a channel
 * name from substrings of the application identifier, then starts Umeng analytics with it; a
 * static flag stops analytics from starting twice.
 */
using UnityEngine;
using Umeng;

public class umeng : MonoBehaviour 
{
    public static umeng instance = null;
    private static bool started;
    string Channel;
    void Awake()
    {
        if (instance)
        {
            // A later copy destroys its own object, so the first instance stays the only one.
            DestroyImmediate(this.gameObject);
        }
        else
        {
            DontDestroyOnLoad(this.gameObject);
            instance = this;
        }
    }

    // Use this for initialization
    void Start () 
    {
        if (!started)
        {
            Debug.Log("application=" + Application.identifier);
            // Checks run in order and the first match wins, so an identifier containing both "mi"
            // and "vivo" yields "xiaomi".
            if (Application.identifier.Contains("nearme.gamecenter"))
            {
                Channel = "oppo";
            }
            else if (Application.identifier.Contains("mi"))
            {
                Channel = "xiaomi";

            }
            else if (Application.identifier.Contains("jinli"))
            {
                Channel = "jinli";
            }
            else if (Application.identifier.Contains("vivo"))
            {
                Channel = "vivo";
            }
            else if (Application.identifier.Contains("mz"))
            {
                Channel = "meizu";
            }
            else
            {
                // Any identifier matching none of the substrings gets "huawei".
                Channel = "huawei";
            }
            if (Channel == null)
            {
                Channel = "None";
                started = false;
            }
            if (!started)
            {
                Umeng.Analytics.StartWithAppKeyAndChannelId("YOUR_UMENG_APP_KEY", Channel);
                Umeng.Analytics.EnableActivityDurationTrack(false);

                started = true;
            }

        }
    }
}
