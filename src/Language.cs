namespace assetbundle_hotupdate
{
    /// <summary>
    /// Display language; AppInfo.GetLanguage returns it as an int.
    /// </summary>
    public enum Language
    {
        Chinese,
        English
    }
}
