using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;
/// <summary>
/// The suite's translation service: texts are "code=text" lines in one embedded "language.txt" per
/// assembly and language (e.g. "ru.txt").
/// </summary>
public static class Localization
{
   private static readonly Dictionary<string, Dictionary<string, string>> Texts = new();

   /// <summary>
   /// Two-letter code of the language that texts are looked up in.
   /// </summary>
   public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

   /// <summary>
   /// The assembly's text for mlCode in Language, else defaultValue; codes compare ignoring case.
   /// </summary>
   public static string GetString(Assembly assembly, string mlCode, string defaultValue)
   {
      return mlCode != null && GetTexts(assembly).TryGetValue(mlCode, out var text) ? text : defaultValue;
   } /* GetString */

   /// <summary>
   /// As above, for the calling assembly; NoInlining keeps the caller's frame.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static string GetString(string mlCode, string defaultValue)
   {
      return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue);
   } /* GetString */

   /// <summary>
   /// Sets the Text of the container and of every control in it that has a text under its Name
   /// in the calling assembly; the others keep theirs.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static void SetControlsText(Control container)
   {
      SetControlsText(GetTexts(Assembly.GetCallingAssembly()), container);
   } /* SetControlsText */

   private static void SetControlsText(Dictionary<string, string> texts, Control control)
   {
      if (texts.TryGetValue(control.Name, out var text))
         control.Text = text;
      foreach (Control child in control.Controls)
         SetControlsText(texts, child);
   } /* SetControlsText */

   private static Dictionary<string, string> GetTexts(Assembly assembly)
   {
      var key = assembly.FullName + "/" + Language;
      if (!Texts.TryGetValue(key, out var texts))
      {
         Texts[key] = texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         using var stream = assembly.GetManifestResourceStream(Language + ".txt");
         if (stream != null)
         {
            using var reader = new StreamReader(stream);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
               var split = line.IndexOf('=');
               if (split > 0)
                  texts[line.Substring(0, split)] = line.Substring(split + 1);
            }
         }
      }
      return texts;
   } /* GetTexts */

} /* static class Localization */
