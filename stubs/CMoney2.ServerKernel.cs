// Stand-in for CMoney's library CMoney2.ServerKernel, which no registry serves: the data class
// that the service contract IService returns.
namespace CMoney2.ServerKernel
{
    public class ReportZipFileInfo
    {
    }
}
