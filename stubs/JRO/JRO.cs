// Stand-in for the COM library "Jet and Replication Objects" (msjro.dll), which does not exist off
// Windows. It lets AccessDBTool compile; there is no Jet engine here, so compacting refuses.
using System;

namespace JRO
{
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string DestConnection);
    }

    public class JetEngineClass : JetEngine
    {
        public void CompactDatabase(string SourceConnection, string DestConnection)
        {
            throw new NotSupportedException("No Jet engine on this machine.");
        }
    }
}
