using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Memo_Project.Properties;
using Xunit;

namespace Memo_Project.Tests {
    public class ProgramTests {
        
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
                Assert.Contains(property.Name + " = " + property.DefaultValue, lines);
            }
            Assert.Contains("Memo_DBConnectionString = Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\Data\\Base\\Memo_DB.accdb;Persist Security Info=True", lines);
        }
        
        [Fact]
        public void EveryImageLoadsAsABitmap() {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            Assert.Equal(24, images.Length);
            foreach (PropertyInfo image in images) {
                Bitmap bitmap = (Bitmap)image.GetValue(null);
                Assert.True(bitmap.Width > 0 && bitmap.Height > 0, image.Name);
            }
            Assert.Equal(new Size(32, 32), Resources.Color_background_32x32.Size);
        }
        
        [Fact]
        public void BadNameAndBadNumberAreRefusedAndNothingIsSaved() {
            Assert.NotEqual(0, Run(out string output, out string error, "No_Such_Setting", "1"));
            Assert.Contains("No_Such_Setting", error);
            Assert.NotEqual(0, Run(out output, out error, "Memo_Code", "abc"));
            Assert.Contains("Memo_Code", error);
            Assert.Equal(0, new Settings().Memo_Code);
        }
    }
}
