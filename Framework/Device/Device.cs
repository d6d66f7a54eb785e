/*
 * Small static helpers that report the mouse screen position, the operating system version and
 * bitness, the host name and the machine's IPv4 addresses, each through a single call into the
 * .NET runtime.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Rallelix.Framework.Device
{
    /// <summary>
    /// 마우스 정보
    /// </summary>
    public static class Mouse
    {
        public static void GetCursorPosition(ref Point point)
        {
            // Overwrites the caller's Point with screen coordinates.
            point = Cursor.Position;
        }
    }

    /// <summary>
    /// 운영체제 정보
    /// </summary>
    public static class OSInfo
    {
        public static string GetOSVersionString()
        {
            return Environment.OSVersion.VersionString;
        }

        public static string GetOSBit()
        {
            // Reports the bitness of the operating system, not of the running process.
            return Environment.Is64BitOperatingSystem ? "64Bit" : "32Bit";
        }
    }

    /// <summary>
    /// 네트워크 정보
    /// </summary>
    public static class Network
    {
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        /// <summary>
        /// 이 컴퓨터의 IPv4 주소 목록
        /// </summary>
        public static string[] GetIPAddress()
        {
            // Keeps only InterNetwork (IPv4) addresses, so IPv6 addresses are dropped; the array
            // can be empty.
            return Dns.GetHostAddresses(Dns.GetHostName())
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                .Select(a => a.ToString()).ToArray();
        }
    }
}
