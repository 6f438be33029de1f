// Stand-ins for small outside plug-ins: standard-assets input, the coroutine plug-in namespace, the Play Games status enum.
namespace UnityStandardAssets.CrossPlatformInput
{
    /// <summary>Hands on to the engine's Input.</summary>
    public static class CrossPlatformInputManager
    {
        public static bool GetButton(string name) { return UnityEngine.Input.GetButton(name); }
        public static float GetAxis(string name) { return UnityEngine.Input.GetAxis(name); }
    }
}

namespace MovementEffects
{
    /// <summary>The plug-in's namespace is only named in using directives; none of its members is called.</summary>
    public static class Timing { }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>Response codes: positive values are successes, the others failures.</summary>
    public enum ResponseStatus
    {
        Success = 1,
        SuccessWithStale = 2,
        LicenseCheckFailed = -1,
        InternalError = -2,
        NotAuthorized = -3,
        VersionUpdateRequired = -4,
        Timeout = -5
    }
}
