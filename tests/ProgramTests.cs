/*
 * Tests the settings tool in two ways. In process, they call Main with the console redirected. Out
 * of process, they run the built executable under mono with XDG_DATA_HOME set to a new temporary
 * folder, so that saved settings carry over between runs. The checks cover the default listing,
 * that every bitmap loads, and that bad input is refused.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Memo_Project.Properties;
using Xunit;

namespace Memo_Project.Tests {
    public class ProgramTests {
        
        /// <summary>
        /// Swaps Console.Out and Console.Error for string writers around a single Main call. The
        /// finally restores the originals and fills both out parameters even if Main throws, so a
        /// failing test does not leave the console captured.
        /// </summary>
        private static int Run(out string output, out string error, params string[] args) {
            TextWriter oldOut = Console.Out, oldError = Console.Error;
            StringWriter outWriter = new StringWriter(), errorWriter = new StringWriter();
            Console.SetOut(outWriter);
            Console.SetError(errorWriter);
            try {
                return Program.Main(args);
            }
            finally {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
                output = outWriter.ToString();
                error = errorWriter.ToString();
            }
        }
        
        [Fact]
        public void StartPrintsEverySettingAtItsDefault() {
            Assert.Equal(0, Run(out string output, out string error));
            string[] lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            foreach (SettingsProperty property in Settings.Default.Properties) {
                // Compares against each DefaultValue, so this holds only while the stored settings
                // are still at their defaults.
                Assert.Contains(property.Name + " = " + property.DefaultValue, lines);
            }
            Assert.Contains("Memo_DBConnectionString = Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\Data\\Base\\Memo_DB.accdb;Persist Security Info=True", lines);
        }
        
        [Fact]
        public void EveryImageLoadsAsABitmap() {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            // The count is pinned, so adding or removing an image resource makes this fail until
            // the number is updated.
            Assert.Equal(24, images.Length);
            foreach (PropertyInfo image in images) {
                Bitmap bitmap = (Bitmap)image.GetValue(null);
                Assert.True(bitmap.Width > 0 && bitmap.Height > 0, image.Name);
            }
            Assert.Equal(new Size(32, 32), Resources.Color_background_32x32.Size);
        }
        
        private static string Start(string dataHome, string arguments) {
            // Quoting the path keeps spaces in the base directory from splitting the argument.
            // UTF-8 decoding is needed for the non-ASCII value checked later.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Memo_Project.exe") + "\" " + arguments) {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            start.EnvironmentVariables["XDG_DATA_HOME"] = dataHome;
            using (Process process = Process.Start(start)) {
                // Output is read to the end before WaitForExit so the child cannot block on a full
                // pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }
        
        [Fact]
        public void SavedSettingIsReadBackByTheNextStartAndTheOthersKeepTheirDefaults() {
            string dataHome = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try {
                Start(dataHome, "User_Name alice");
                // The first value surviving this second save depends on Main marking every value
                // as changed before Save.
                Start(dataHome, "Memo_Code 7");
                string output = Start(dataHome, "");
                Assert.Contains("User_Name = alice", output);
                Assert.Contains("Memo_Code = 7", output);
                Assert.Contains("Soft_Name = دفترچه خاطرات", output);
                Assert.Contains("Select_Clock = Silver", output);
            }
            finally {
                if (Directory.Exists(dataHome)) {
                    Directory.Delete(dataHome, true);
                }
            }
        }
        
        [Fact]
        public void UnknownOrReadOnlyNameAndBadNumberAreRefusedAndNothingIsSaved() {
            Assert.NotEqual(0, Run(out string output, out string error, "No_Such_Setting", "1"));
            Assert.Contains("No_Such_Setting", error);
            Assert.NotEqual(0, Run(out output, out error, "Memo_DBConnectionString", "x"));
            Assert.Contains("Memo_DBConnectionString", error);
            Assert.NotEqual(0, Run(out output, out error, "Memo_Code", "abc"));
            Assert.Contains("Memo_Code", error);
            // A fresh Settings instance reloads the stored values, showing that the refused
            // Memo_Code was never saved.
            Assert.Equal(0, new Settings().Memo_Code);
        }
    }
}
