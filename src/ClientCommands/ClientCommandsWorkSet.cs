/*
 * Groups client command infos under an optional session id.
 */
using System;
using System.Collections.Generic;

namespace RalleTro.TTC.DocFlow.BE.ClientCommands
{
    public class ClientCommandsWorkSet
    {
        public Guid? SessionId { get; set; }
        public IList<ClientCommandInfo> ClientCommandInfos { get; set; }
    }
}
