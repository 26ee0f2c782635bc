namespace DorneLix.Network
{
    /// <summary>
    /// Which AES key a packet body is encrypted with: the fixed key of AES, or the share key the
    /// login handshake agreed on. The value is carried in the packet header.
    /// </summary>
    public enum EncryptType : byte
    {
        Fixed = 1,
        Dynamic = 2,
    }
}
