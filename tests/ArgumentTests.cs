/*
 * Tests CoreStatic.LoadArguments: switch parsing, bad values, the /? help text, the XML
 * configuration, config files and the PATH switches. The PATH switches are tested by running the
 * built program as a separate process. All tests share the static CoreStatic.AutoStartParameters
 * and the process-wide Console.Out. They rely on test parallelisation being turned off for the
 * assembly, which StartTests declares.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GalteZa.Classes;
using Xunit;

namespace SqlTableZip.Tests
{
    public class ArgumentTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this resets the shared static parameters
        /// before every test; without it, values from an earlier test would leak into the next.
        /// </summary>
        public ArgumentTests()
        {
            CoreStatic.AutoStartParameters = default(CoreStatic.AutoStartParametersStruct);
        }

        /// <summary>
        /// Console.Out is process-wide, so the finally block restores it even when the action
        /// throws; otherwise later console output would go into a dead StringWriter.
        /// </summary>
        private static string CaptureConsole(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(original);
            }
            return output.ToString();
        }

        [Fact]
        public void Switches_and_a_bare_sqz_path_fill_the_start_parameters()
        {
            // A switch with no value, such as /AutoCreatePrimaryKey, sets its flag to true. The
            // lower-case /batchprocess still fills BatchProcess. /ImportConnectionString fills the
            // field ImportServerConnectionString.
            CoreStatic.LoadArguments(new[]
            {
                "/ExportFile:out.sqz", "/Query:SELECT * FROM Orders", "/ExportBufferSize:500",
                "/ImportConnectionString:Data Source=a.db", "/batchprocess:True", "/AutoCreatePrimaryKey",
                Path.Combine("data", "Orders.sqz")
            });

            CoreStatic.AutoStartParametersStruct p = CoreStatic.AutoStartParameters;
            Assert.Equal("out.sqz", p.ExportFile);
            Assert.Equal("SELECT * FROM Orders", p.Query);
            Assert.Equal(500, p.ExportBufferSize);
            Assert.Equal("Data Source=a.db", p.ImportServerConnectionString);
            Assert.True(p.BatchProcess);
            Assert.True(p.AutoCreatePrimaryKey);
            Assert.Equal(Path.Combine("data", "Orders.sqz"), p.ImportFile);
            // The bare .sqz argument gives both ImportFile and a table name taken from the file
            // name without its extension, so "data/Orders.sqz" gives "Orders".
            Assert.Equal("Orders", p.ImportTableName);
        }

        [Fact]
        public void Bad_values_give_zero_or_throw_as_each_switch_says()
        {
            // Switches apply left to right, so the unparsable second value replaces 500 and
            // ExportBufferSize ends as 0. The next two switches throw FormatException on a bad
            // value instead.
            CoreStatic.LoadArguments(new[] { "/ExportBufferSize:500", "/ExportBufferSize:many" });
            Assert.Equal(0, CoreStatic.AutoStartParameters.ExportBufferSize);

            Assert.Throws<FormatException>(() => CoreStatic.LoadArguments(new[] { "/ImportBufferSize:many" }));
            Assert.Throws<FormatException>(() => CoreStatic.LoadArguments(new[] { "/OverwriteOutputTable:maybe" }));
        }

        [Fact]
        public void Question_mark_lists_the_public_switches()
        {
            // Fields named with a double underscore still appear in the help as "/Name:value", but
            // __SimpleUi is left out.
            string output = CaptureConsole(() => CoreStatic.LoadArguments(new[] { "/?" }));

            Assert.Contains("/ExportFile:value", output);
            Assert.Contains("/__PauseOnExit:value", output);
            Assert.DoesNotContain("__SimpleUi", output);
        }

        [Fact]
        public void Configuration_xml_leaves_out_empty_zero_and_underscore_fields()
        {
            // Query is only a space, so it counts as empty. Both buffer sizes are zero.
            // __PauseOnExit starts with an underscore. All three are therefore left out of the
            // XML, while a false bool such as AutoCreatePrimaryKey is still written.
            CoreStatic.AutoStartParametersStruct p = default(CoreStatic.AutoStartParametersStruct);
            p.ExportFile = "a.sqz";
            p.Query = " ";
            p.__PauseOnExit = true;

            string xml = CoreStatic.GenerateXmlConfigurationString(p);

            Assert.Contains("\t<ExportFile>a.sqz</ExportFile>\n", xml);
            Assert.Contains("<AutoCreatePrimaryKey>False</AutoCreatePrimaryKey>", xml);
            Assert.DoesNotContain("Query", xml);
            Assert.DoesNotContain("BufferSize", xml);
            Assert.DoesNotContain("PauseOnExit", xml);
        }

        [Fact]
        public void Config_file_round_trips_and_later_switches_override_it()
        {
            CoreStatic.AutoStartParametersStruct saved = default(CoreStatic.AutoStartParametersStruct);
            saved.ExportFile = "a.sqz";
            saved.ExportBufferSize = 500;
            // The < and & in the query check that the value is escaped when written and read back
            // unchanged.
            saved.Query = "SELECT 1 WHERE a < 2 & b > 0";
            string file = Path.Combine(TestFiles.NewFolder(), "config.xml");
            File.WriteAllText(file, CoreStatic.GenerateXmlConfigurationString(saved));

            // The config file replaces the earlier /Query:SELECT 2 with its own query. The later
            // /ExportBufferSize:700 then overrides the file's 500.
            CoreStatic.LoadArguments(new[] { "/Query:SELECT 2", "/ConfigFile:" + file, "/ExportBufferSize:700" });

            Assert.Equal("a.sqz", CoreStatic.AutoStartParameters.ExportFile);
            Assert.Equal("SELECT 1 WHERE a < 2 & b > 0", CoreStatic.AutoStartParameters.Query);
            Assert.Equal(700, CoreStatic.AutoStartParameters.ExportBufferSize);
        }

        [Fact]
        public void A_missing_config_file_prints_a_warning_and_parsing_goes_on()
        {
            // A file that cannot be loaded only prints a warning, so the following /ExportFile
            // switch is still applied.
            string output = CaptureConsole(() =>
                CoreStatic.LoadArguments(new[] { "/ConfigFile:missing.xml", "/ExportFile:b.sqz" }));

            Assert.Contains("Could not load missing.xml", output);
            Assert.Equal("b.sqz", CoreStatic.AutoStartParameters.ExportFile);
        }

        /// <summary>
        /// Starts the built program under mono with HOME pointed at a throwaway folder, so the
        /// registry writes made by the switches stay out of the real user profile. It fails the
        /// test if the program runs longer than 60 seconds, and returns the exit code.
        /// </summary>
        private static int RunProgram(string home, string argument)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlTableZip.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + argument) { UseShellExecute = false };
            // Mono keeps HKEY_CURRENT_USER under $HOME/.mono/registry.
            start.EnvironmentVariables["HOME"] = home;
            using (Process process = Process.Start(start))
            {
                Assert.True(process.WaitForExit(60000), argument + " did not exit");
                return process.ExitCode;
            }
        }

        [Fact]
        public void Addtopath_puts_the_folder_once_into_the_user_path_and_removefrompath_takes_it_out()
        {
            string home = TestFiles.NewFolder();
            // This is the file in which Mono stores the values of HKCU\Environment under that
            // HOME.
            string values = Path.Combine(home, ".mono", "registry", "CurrentUser", "environment", "values.xml");
            // The program is expected to add its own folder, which is the test base folder because
            // exe is built from it.
            string folder = AppDomain.CurrentDomain.BaseDirectory;

            Assert.Equal(0, RunProgram(home, "/addtopath"));
            Assert.Equal(0, RunProgram(home, "/addtopath"));
            string path = File.ReadAllText(values);
            // Splitting on the folder and subtracting one counts its occurrences, so running
            // /addtopath twice must leave exactly one.
            Assert.Equal(1, path.Split(new[] { folder }, StringSplitOptions.None).Length - 1);

            Assert.Equal(0, RunProgram(home, "/removefrompath"));
            Assert.DoesNotContain(folder, File.ReadAllText(values));
        }
    }
}
