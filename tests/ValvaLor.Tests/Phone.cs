using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // One phone: the launcher started as its users start it, in a process of its own (one device, one app, so
    // the app's static state starts afresh), with the script piped in; returns the screens it showed.
    static class Phone
    {
        public static string Run(string script, string dataDir = null, params (string name, string value)[] settings)
        {
            var here = AppContext.BaseDirectory;
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = here };
            foreach (var arg in new[] { "exec", "--runtimeconfig", Path.Combine(here, "ValvaLor.Tests.runtimeconfig.json"), "--depsfile", Path.Combine(here, "ValvaLor.Tests.deps.json"), typeof(AndroidHost.Program).Assembly.Location })
                start.ArgumentList.Add(arg);
            start.Environment["VALVALOR_DATA_DIR"] = dataDir ?? NewDataDir();
            foreach (var (name, value) in settings) start.Environment[name] = value;
            using var phone = Process.Start(start);
            phone.ErrorDataReceived += (_, __) => { };
            phone.BeginErrorReadLine();
            phone.StandardInput.Write(script.TrimEnd('\n') + "\nquit\n");
            phone.StandardInput.Close();
            var screen = phone.StandardOutput.ReadToEnd();
            phone.WaitForExit();
            Assert.True(phone.ExitCode == 0, screen);
            return screen;
        }

        public static string NewDataDir() => Path.Combine(Path.GetTempPath(), "valvalor-" + Guid.NewGuid().ToString("N"));
    }
}
