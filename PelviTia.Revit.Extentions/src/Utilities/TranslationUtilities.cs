using System.Runtime.CompilerServices;
using Ac.Mui;

namespace PelviTia.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// NoInlining, so Localization sees this assembly as the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string key, string defaultValue)
        {
            return Localization.GetString(key, defaultValue);
        }
    }
}
