// Stand-in for the KTPlay SDK (community and rewards service): the types the game's Lua bindings name.
// The service is not rebuilt.
public class KTPlay
{
    public enum KTInterstialNotificationEvent { Start, Finish }

    public delegate void KTPlayDelegate();
    public delegate void KTPlayRewardsDelegate(KTPlayReward reward);
    public delegate void KTPlayActivityStatusDelegate(bool hasNewActivity);
    public delegate void KTPlayAvailabilityChangedDelegate(bool isEnabled);
    public delegate void KTPlayDeepLinkDelegate(string linkScheme);
    public delegate void KTPlayInterstitialNotificationDelegate(string identifier, KTInterstialNotificationEvent notificationEvent);
}

public class KTAccountManager
{
    public delegate void KTLoginStatusChangeDelegate(bool isLoggedIn, KTUser user);
    public delegate void KTGetUserProfileDelegate(KTUser user, KTError error);
    public delegate void KTShowLoginViewDelegate(KTUser user, KTError error);
    public delegate void KTLoginWithGameUserDelegate(KTUser user, KTError error);
    public delegate void KTUpdateProfileDelegate(bool isSuccess, KTUser user, KTError error);
    public delegate void KTUpdateVipLevelDelegate(bool isSuccess, KTError error);
}

public class KTPlayReward { }

public class KTUser { }

public class KTError { }
