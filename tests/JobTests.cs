/*
 * Checks through console, Trace and form side effects that the adapter, block copy, initialization
 * guard and ini controller behave as expected. Each test swaps shared global state (Console.Out,
 * Trace listeners, UiInitializer.IsInitialized) and restores it in a finally block, so a failure
 * leaves nothing behind for the next test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using GoingVCClassLibrary;
using ManagedUi;
using Xunit;

// One class, so the tests that share Console.Out, Trace and IsInitialized never run in parallel.
public class JobTests
{
    [Fact]
    public void AdapterCallsReachTheEngineWithTheirValues()
    {
        // Keeps the real writer so it is restored even if an adapter call throws.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            GoingVCCLRAdapter.Instance.install();
            GoingVCCLRAdapter.Instance.setParam(10, 440, 3);
            GoingVCCLRAdapter.Instance.setVolume(80);
            GoingVCCLRAdapter.Instance.release();
            // A fresh adapter's Dispose is expected to write a second talledFolder line, the fifth
            // entry asserted below.
            new GoingVCCLRAdapter().Dispose();
        }
        finally
        {
            Console.SetOut(console);
        }
        // RemoveEmptyEntries drops the empty piece after the final newline, so exactly five lines
        // are compared in order.
        Assert.Equal(new[] { "GOVOC_install", "lt rest=10 freq=440 echo=3", "GOVOC_setVolume value=80", "talledFolder", "talledFolder" },
            output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public unsafe void CopyBlockCopiesAll36Bytes()
    {
        // Byte i holds i+1 (1 to 36) and the target starts at zero, so any uncopied byte still
        // reads 0 and fails.
        byte* source = stackalloc byte[36];
        byte* target = stackalloc byte[36];
        for (int i = 0; i < 36; i++)
        {
            source[i] = (byte)(i + 1);
            target[i] = 0;
        }
        NativeBlock.CopyBlock((NativeBlock*)target, (NativeBlock*)source);
        for (int i = 0; i < 36; i++)
        {
            Assert.Equal(i + 1, target[i]);
        }
    }

    [Fact]
    public void GuardWarnsOnlyWhileNotInitialized()
    {
        bool wasInitialized = UiInitializer.IsInitialized;
        bool boxShown = false;
        // Forms timer ticks only while a message loop runs; the handler closes open forms and
        // records one was seen, so a warning window can't block the test.
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            // Counts down because closing a form removes it from OpenForms.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                boxShown = true;
                Application.OpenForms[i].Close();
            }
        };
        timer.Start();
        try
        {
            UiInitializer.IsInitialized = false;
            UiInitializer.WarnIfNotInitialized(null, EventArgs.Empty);
            Assert.True(boxShown);

            boxShown = false;
            UiInitializer.IsInitialized = true;
            UiInitializer.WarnIfNotInitialized(null, EventArgs.Empty);
            Assert.False(boxShown);
        }
        finally
        {
            timer.Dispose();
            UiInitializer.IsInitialized = wasInitialized;
        }
    }

    [Fact]
    public void IniFileControllerTracesItsPath()
    {
        StringWriter output = new StringWriter();
        TextWriterTraceListener listener = new TextWriterTraceListener(output);
        Trace.Listeners.Add(listener);
        try
        {
            new IniFileController("settings.ini");
            // Flushes before the listener is removed so the text reaches the StringWriter; the
            // expected text has no line ending.
            listener.Flush();
        }
        finally
        {
            Trace.Listeners.Remove(listener);
        }
        Assert.Equal("IniFileController [IniFileController] : File Path : settings.ini", output.ToString());
    }
}
