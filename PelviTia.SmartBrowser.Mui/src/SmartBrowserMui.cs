using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace PelviTia.SmartBrowser.Mui;
/// <summary>
/// Multi-language service class for SmartBrowser project (I18n)
/// </summary>
public static class SmartBrowserMui
{
   /// <summary>
   /// Returns a text from the localization dictionary, according to the ML code.
   /// </summary>
   /// <param name="mlCode">E.g. "gr.TableColumnHeaders.Counterparty". In essence it is the key of the dictionary to search in.</param>
   /// <param name="defaultValue">The value to return in case the mlCode is not found. 
   /// The program should always know the correct value of this for the actual ML code of the actual language.</param>
   /// <returns>the value to return in case no multi-language code was given (programmer's mistake) or not found.
   /// Example: SmartBrowserMui.GetString("gr.TableColumnHeaders.Counterparty").
   /// Note! Words like "Counterparty" must always in their singular form (but they may start with an upper-case letter (class names)). 
   /// The only exception on this are enum names, which are initially alll-capitalized: "NONE", "CONTAINS", etc.
   /// Note 2: the first character of the returned translation though will depend fully on the translation (the other parts will be compared ignoring case).</returns>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static string GetString(string mlCode, string defaultValue = "")
   {
      // GetExecutingAssembly names the assembly whose code is running, so the method is marked
      // NoInlining; if it were inlined into a caller in another assembly, the lookup could use
      // that caller's assembly. The assembly, mlCode and defaultValue are passed on unchanged.
      return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
   } /* GetString */

   /// <summary>
   /// Passes the container straight to Localization with no assembly argument, unlike GetString.
   /// </summary>
   public static void SetControlsText(Control container)
   {
      Localization.SetControlsText(container);
   } /* SetControlsText */

} /* static class SmartBrowserMui */
