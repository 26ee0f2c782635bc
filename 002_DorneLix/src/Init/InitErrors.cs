namespace DorneLix.Init
{
    /// <summary>
    /// Ids InitGame.Error gives the SDK (1000 or less is reported) when reading the packed
    /// resources fails. 1, 2 and 7 to 9 are taken by the steps' own literal ids.
    /// </summary>
    public enum UpdateError
    {
        CONFIG_FILE_INFO_ERROR = 3,
        VERSION_FILE_INFO_ERROR = 4,
        EMBED_FILE_INFO_ERROR = 5,
        EMBED_RESOURCE_NOT_EXIST = 6,
    }

    /// <summary>
    /// Ids InitGame.Error gives the SDK when checking the update server fails.
    /// </summary>
    public enum InitError
    {
        res_server_id_empty = 11,
        read_version_fail = 12,
        platform_mismatch = 13,
        init_manifest_fail = 14,
    }
}
