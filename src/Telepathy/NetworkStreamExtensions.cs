/*
 * Read helpers that turn an IOException into a zero-byte read, so a failed read and a closed peer
 * look the same. ReadExactly loops on that until the buffer is filled.
 */
using System.IO;
using System.Net.Sockets;

namespace Telepathy
{
    public static class NetworkStreamExtensions
    {
        public static int ReadSafely(this NetworkStream stream, byte[] buffer, int offset, int size)
        {
            try
            {
                return stream.Read(buffer, offset, size);
            }
            catch (IOException)
            {
                return 0;
            }
        }
        
        public static bool ReadExactly(this NetworkStream stream, byte[] buffer, int amount)
        {
            int bytesRead = 0;
            while (bytesRead < amount)
            {
                int remaining = amount - bytesRead;
                int result = stream.ReadSafely(buffer, bytesRead, remaining);
                // A zero result aborts with false and leaves the buffer partly filled; e.g. amount
                // 8 with reads of 5 then 0 returns false after 5 bytes.
                if (result == 0)
                    return false;
                else
                    bytesRead += result;
            }
            return true;
        }
        
    }
}
