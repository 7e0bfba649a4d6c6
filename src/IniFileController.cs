/*
 * Stores a file path and writes it to the trace listeners when constructed.
 */
#define TRACE
using System.IO;
using System.Resources;
using System.Diagnostics;

internal class IniFileController {
    public string FilePath;
    public IniFileController(string filePath) {
        FilePath = filePath;
        // This call is compiled in only because TRACE is defined at the top of this file.
        Trace.Write("IniFileController [IniFileController] : File Path : " + filePath);
    }
}
