/*
 * Looks up display text for a communication error code from the resource provider, and falls back
 * to the code's declared name when no text is found.
 */
using System;
using MeldaTra.Communication.Enums;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.Communication.Extensions
{
    public static class ComBaseErrorsExtensions
    {
        public static String DebugString(this EBCCCommunicationErrors error, IBCRResourcesProvider resMan)
        {
            string retString = string.Empty;
            string id = $"{error.DeclaredName()}";

            if (resMan != null)
            {
                retString = resMan.GetStringResource(id);
            }

            // A null provider, a missing resource and an empty resource all end here, so the name
            // itself becomes the text.
            if (String.IsNullOrEmpty(retString))
            {
                retString = id;
            }

            return retString; ;
        }
    }
}
