/*
 * Declares a network card entry with a name, description, id and its IPv4 addresses as
 * CBCEtnernetV4NicAddress entries.
 */
using System.Collections.Generic;

namespace MeldaTra.Communication.AvaibleNicInterfaces
{
   
    public interface IBCNamedEthernetNics
    {
        string Name { get; }
        string Description { get; }
        string Id { get; }
        List<CBCEtnernetV4NicAddress> Addresses { get; }
    }
}
