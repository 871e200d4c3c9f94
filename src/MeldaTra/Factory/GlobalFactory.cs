/*
 * A mutable static field holds the current app context and stays null until something assigns it.
 */
using MeldaTra.Factory.Contracts;

namespace MeldaTra.Factory
{
    public static class GlobalFactory
    {
        public static IBCFAppContext CurrentAppContext;
    }
}
