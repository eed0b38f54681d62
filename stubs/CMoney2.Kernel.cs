// Stand-in for CMoney's library CMoney2.Kernel (program licence base, database helpers and
// global values), which no registry serves. Only the members that the program calls are here.
using System;

namespace CMoney2.Kernel
{
    /// <summary>
    /// 程式授權的基底類別
    /// </summary>
    public abstract class BaseProgram
    {
    }

    /// <summary>
    /// 授權所對應的程式
    /// </summary>
    public enum VersionByProgram
    {
        Module6_掌握贏家行情報價系統_PrinoVio
    }

    public static class Global
    {
        public static string CMoneyPassString;
    }

    public static class DB
    {
        /// <summary>
        /// The connection string comes from the environment variable CMSERVER_CONNSTRING, empty
        /// when it is unset.
        /// </summary>
        public static string GetCMServerConnString()
        {
            return Environment.GetEnvironmentVariable("CMSERVER_CONNSTRING") ?? string.Empty;
        }

        /// <summary>
        /// CMoney's own encoding is not decoded here.
        /// </summary>
        public static string DeCMCode(string text, string key)
        {
            throw new NotSupportedException("DeCMCode: CMoney's encoding is not available in this stand-in.");
        }
    }
}
