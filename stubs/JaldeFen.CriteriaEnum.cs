// Stand-in for the library JaldeFen.Report.BestComm.CommonType, which no registry serves: the
// data class of a broker rating's default setting, kept in PrinoVioSetting and returned by
// IService.
namespace JaldeFen.Report.BestComm.CommonType.CriteriaEnum.Args.NPDModule
{
    public class BokerRatingDefaultSetting
    {
    }
}
