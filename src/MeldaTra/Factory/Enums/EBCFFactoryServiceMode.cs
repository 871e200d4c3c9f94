/*
 * Two modes: Regular with value 0, and Singelton with value 1, which OneInstance aliases.
 */
using MeldaTra.Factory.Enums;
namespace MeldaTra.Factory.Enums
{
    public enum EBCFFactoryServiceMode
    {
        Regular,
        Singelton,
        OneInstance = Singelton
    }
}
