/// <summary>
/// Hands on downloaded config bytes.
/// </summary>
public static class ExceptionUtil
{
    // Plain pass-through: the bytes come back unchanged.
    public static byte[] LogError(byte[] data)
    {
        return data;
    }
}
