// Stand-in for CMoney's library CMoney2.ServerAuth: the program licence of the company server,
// of the personal account and of the licensed server. No registry serves it, and no licence
// server can be had, so every constructor refuses the licence.
using System;
using CMoney2.Kernel;

namespace CMoney2.ServerAuth
{
    public class CMoneyProgram : BaseProgram
    {
        public CMoneyProgram(string connString, VersionByProgram version)
        {
            throw new UnauthorizedAccessException("CMoneyProgram: the licence is refused.");
        }
    }

    public class CMoneyPersonalProgram : BaseProgram
    {
        public CMoneyPersonalProgram(VersionByProgram version)
        {
            throw new UnauthorizedAccessException("CMoneyPersonalProgram: the licence is refused.");
        }

        public PersonalInformation Information { get; private set; }
    }

    public class PersonalInformation
    {
        public string PersonalNo { get; set; }
    }

    public class CMoneyServer
    {
        public CMoneyServer(string connString)
        {
            throw new UnauthorizedAccessException("CMoneyServer: the licence is refused.");
        }

        public string EnServerID { get; private set; }
    }
}
