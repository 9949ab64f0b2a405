using System;
using System.Diagnostics;

namespace Service_Manager
{
    /// <summary>
    /// The shell "PRINT" verb on a PDF. On Windows the start info goes through unchanged. Mono 6.8 on
    /// Linux looks up xdg-open for a shell start of a document but never runs it (the start fails),
    /// so there the file and the arguments are handed to xdg-open on PATH, as Mono means to.
    /// </summary>
    static class ShellIspis
    {
        public static ProcessStartInfo Prilagodi(ProcessStartInfo info)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) return info;
            return new ProcessStartInfo("xdg-open", "\"" + info.FileName + "\" " + info.Arguments) { UseShellExecute = false };
        }
    }
}
