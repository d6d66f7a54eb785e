using System.IO;

namespace Rallelix.Framework.Library
{
    /// <summary>
    /// 문자열 함수
    /// </summary>
    public static class SF
    {
        public static bool IsNullOrEmpty(string value)
        {
            return value == null || value.Trim().Length == 0;
        }
    }

    /// <summary>
    /// 파일 함수
    /// </summary>
    public static class FileUtils
    {
        /// <summary>
        /// 바이트 배열을 파일로 저장한다. (폴더가 없으면 만든다)
        /// </summary>
        public static void Write(byte[] data, string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!SF.IsNullOrEmpty(dir) && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
            if (File.Exists(path)) File.SetAttributes(path, FileAttributes.Normal);
            File.WriteAllBytes(path, data);
        }
    }
}
