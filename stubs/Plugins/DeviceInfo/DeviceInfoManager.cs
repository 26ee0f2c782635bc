// Stand-in for the device bridge (the native plug-in that answers the phone's identity, keyboard and photo album):
// no device here, so it answers fixed plain values and does nothing, but for the push token, which is made once per
// install and kept in its PlayerPrefs.
using System;
using UnityEngine;

public partial class DeviceInfoManager
{
    static DeviceInfoManager instance;

    public static DeviceInfoManager Instance
    {
        get { return instance ?? (instance = new DeviceInfoManager()); }
    }

    public void Init() { }
    public string GetIMEI() { return "0"; }

    /// <summary>The push token this install was given: made on its first use and kept with the install's settings.</summary>
    public string GetDeviceToken()
    {
        string token = PlayerPrefs.GetString("DeviceToken");
        if (token.Length == 0)
        {
            token = Guid.NewGuid().ToString("N");
            PlayerPrefs.SetString("DeviceToken", token);
        }
        return token;
    }

    public string GetMacAddress() { return "00:00:00:00:00:00"; }
    public string GetNetworkName() { return "wifi"; }
    public string GetOSVersion() { return Environment.OSVersion.VersionString; }
    public string GetPhoneVersion() { return "desktop"; }
    public string GetPackageName() { return "com.dornelix.demo"; }
    public bool isSimpleCN() { return false; }
    public void EnableIOS7ReceiptReceiver(bool enable) { }
    public void ExcludeFilesFromiCloud() { }
    public void SetIsSelectCharacter(bool selecting) { }
    public void RegisterKBChange(Action<float, float> onChange) { }
    public void UnRegisterKBChange() { }
    public void PreSavePhoto() { }

    /// <summary>There is no album: the answer (if asked for) is that nothing was saved.</summary>
    public void SavePhoto(Action<string> onDone)
    {
        if (onDone != null) onDone("no photo album on this device");
    }
}
