namespace ValvaLor.Core
{
    /// <summary>
    /// App-wide settings that pages import statically (RepowerSearchPage); none of its members is called yet.
    /// </summary>
    public static class GlobalSetting
    {
    }
}
