/*
 * Reads or changes the application's settings from the command line. With no arguments it lists
 * every setting sorted by name, then the pixel size of every bitmap resource. With a name and a
 * value it converts the value to that setting's type, stores it only if the setting is
 * user-scoped, and saves. The exit code is 0 on success and 1 for wrong usage, an unknown or
 * non-user setting, or a value that will not convert.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Memo_Project.Properties;

namespace Memo_Project {
    internal static class Program {
        
        /// <summary>
        ///   No arguments: prints every setting and the size of every image.
        ///   NAME VALUE: sets and saves that user setting.
        /// </summary>
        internal static int Main(string[] args) {
            Settings settings = Settings.Default;
            if (args.Length == 0) {
                // Sorted by name so the listing order does not depend on the order of the property
                // collection.
                foreach (SettingsProperty property in settings.Properties.Cast<SettingsProperty>().OrderBy(p => p.Name)) {
                    Console.WriteLine("{0} = {1}", property.Name, settings[property.Name]);
                }
                // The resource accessors are internal static, hence NonPublic; only those typed as
                // Bitmap are listed.
                foreach (PropertyInfo image in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(Bitmap))) {
                    Bitmap bitmap = (Bitmap)image.GetValue(null);
                    Console.WriteLine("{0} {1}x{2}", image.Name, bitmap.Width, bitmap.Height);
                }
                return 0;
            }
            if (args.Length != 2) {
                Console.Error.WriteLine("usage: Memo_Project [NAME VALUE]");
                return 1;
            }
            SettingsProperty setting = settings.Properties[args[0]];
            // Application-scoped settings lack this attribute and are refused, as is a name that
            // is not found.
            if (setting == null || !setting.Attributes.ContainsKey(typeof(UserScopedSettingAttribute))) {
                Console.Error.WriteLine("{0} is not a user setting", args[0]);
                return 1;
            }
            try {
                // Invariant culture makes parsing independent of the machine's locale, so a value
                // like 1.5 reads the same everywhere.
                settings[setting.Name] = Convert.ChangeType(args[1], setting.PropertyType, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException) {
                Console.Error.WriteLine("{0} takes a value of type {1}: {2}", setting.Name, setting.PropertyType.Name, e.Message);
                return 1;
            }
            // Marks every loaded value as changed: under Mono, Save() would otherwise write the unchanged ones blank.
            foreach (SettingsPropertyValue value in settings.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
            settings.Save();
            Console.WriteLine("{0} = {1}", setting.Name, settings[setting.Name]);
            return 0;
        }
    }
}
