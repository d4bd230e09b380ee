using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Tests.Migrator
{
    /// <summary>
    /// Запуск SSCEToSQLiteMigrator.exe отдельным процессом Mono, как его запускает приложение
    /// </summary>
    internal static class MigratorRun
    {
        public static string ExePath => typeof(SSCEToSQLiteMigrator.Program).Assembly.Location;

        public static string Password =>
            (string)typeof(SSCEToSQLiteMigrator.Program).GetMethod("GetPassword", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        public static (int ExitCode, string Output) Run(params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + ExePath + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                WorkingDirectory = Path.GetDirectoryName(ExePath)
            };

            using (var process = Process.Start(info))
            {
                process.StandardInput.Close();
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output + error.Result);
            }
        }

        public static string NewTempFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "netexam-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
