using System.ServiceModel;
using System.Windows.Forms;
using CMoney2.ServerAuth;
using CMoney2.Kernel;
using System.Data.SqlClient;
using Microsoft.Win32;

using CMoney2.ServerKernel;
using System.Diagnostics.CodeAnalysis;
using NetworkSettingPrinoVio.Properties;
using Newtonsoft.Json;

namespace NetworkSettingPrinoVio
{
    /// <summary>
    /// 程式版本
    /// </summary>
    public enum PrinoVioProgramVersion
    {
        /// <summary>
        /// The order matters. GetProgramType casts this enum to int, so reordering changes the
        /// number reported.
        /// </summary>
        None,
        Server,
        Web,
        Special
    }

    internal class SettingEnum
    {
    }
}
